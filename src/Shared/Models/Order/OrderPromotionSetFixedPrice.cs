/*
 * Holds a fixed-price promotion applied to an order, with its name, the fixed price and an order
 * line creation id.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class OrderPromotionSetFixedPrice : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public int PromotionNxMId { get; set; }
        public string Name { get; set; }
        public decimal OrderLineCreationId { get; set; }
        public decimal FixedPrice { get; set; }
    }
}
