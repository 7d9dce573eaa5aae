/*
 * Links an order to a PromotionFreeFromX by id, with the promotion's name and an order line
 * creation id.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class OrderPromotionFreeFromX : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public int PromotionFreeFromXId { get; set; }
        public string Name { get; set; }
        public decimal OrderLineCreationId { get; set; }
    }
}
