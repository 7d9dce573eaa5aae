/*
 * Holds a delivery-cost promotion applied to an order, with its name, the delivery cost and an
 * order line creation id.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class OrderPromotionSetDeliveryCost : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public int PromotionNxMId { get; set; }
        public string Name { get; set; }
        public decimal DeliveryCost { get; set; }
        public decimal OrderLineCreationId { get; set; }
    }
}
