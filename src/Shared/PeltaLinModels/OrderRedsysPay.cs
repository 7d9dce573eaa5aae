/*
 * Adds no members, so it carries only the inherited Id and RestaurantId.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class OrderRedsysPay : IdRestaurantModel
{
}
