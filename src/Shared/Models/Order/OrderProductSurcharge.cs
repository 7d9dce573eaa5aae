/*
 * Holds a named surcharge and its base price for the order given by OrderId.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class OrderProductSurcharge : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public string Name { get; set; }
        public decimal BasePrice { get; set; }
    }
}
