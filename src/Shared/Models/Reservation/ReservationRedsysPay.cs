/*
 * Adds no members; it holds just the inherited Id and RestaurantId values.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class ReservationRedsysPay : IdRestaurantModel
{
}
