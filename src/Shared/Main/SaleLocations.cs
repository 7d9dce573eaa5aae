/*
 * Adds no members; it carries only the inherited Id and RestaurantId.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class SaleLocations : IdRestaurantModel
{
}
