/*
 * Mirrors OrderPromotionFreeFromX with four fields: order id, promotion id, name and an order-line
 * creation id. The constructor copies them in, and ToOrderPromotionFreeFromX copies all four into
 * a new entity.
 */
namespace PeltaLin.Shared
{

    public class OrderPromotionFreeFromXView
    {
        public OrderPromotionFreeFromXView() { }


        public OrderPromotionFreeFromXView(OrderPromotionFreeFromX orderPromotionFreeFromX)
        {
            Name = orderPromotionFreeFromX.Name;
            OrderLineCreationId = orderPromotionFreeFromX.OrderLineCreationId;
            PromotionFreeFromXId = orderPromotionFreeFromX.PromotionFreeFromXId;
            OrderId = orderPromotionFreeFromX.OrderId;
        }

        public int OrderId { get; set; }
        public int PromotionFreeFromXId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Held as decimal, whereas OrderLineView keeps its same-named id as long; a long converts
        /// implicitly to decimal without loss.
        /// </summary>
        public decimal OrderLineCreationId { get; set; }

        public OrderPromotionFreeFromX ToOrderPromotionFreeFromX() 
        {
            return new OrderPromotionFreeFromX()
            {
                Name = Name,
                OrderLineCreationId = OrderLineCreationId,
                PromotionFreeFromXId = PromotionFreeFromXId,
                OrderId = OrderId,
            };
        }
    }
}
