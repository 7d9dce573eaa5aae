/*
 * Mirrors OrderPromotionSetDeliveryCost, carrying a promotion id, name, delivery cost amount and
 * order-line creation id between entity and view in both directions.
 */
namespace PeltaLin.Shared
{
    public class OrderPromotionSetDeliveryCostView
    {
        public OrderPromotionSetDeliveryCostView() { }


        public OrderPromotionSetDeliveryCostView(OrderPromotionSetDeliveryCost orderPromotionSetDeliveryCost)
        {
            PromotionNxMId = orderPromotionSetDeliveryCost.PromotionNxMId;
            Name = orderPromotionSetDeliveryCost.Name;
            DeliveryCost = orderPromotionSetDeliveryCost.DeliveryCost;
            OrderLineCreationId = orderPromotionSetDeliveryCost.OrderLineCreationId;
        }

        public int OrderId { get; set; }
        public int PromotionNxMId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The stored delivery cost value, copied as is in both directions with no calculation in
        /// this class.
        /// </summary>
        public decimal DeliveryCost { get; set; }
        /// <summary>
        /// Decimal like the other promotion views' creation ids, while OrderLineView keeps its
        /// creation id as long.
        /// </summary>
        public decimal OrderLineCreationId { get; set; }

        public OrderPromotionSetDeliveryCost ToOrderPromotionSetDeliveryCost()
        {
            return new OrderPromotionSetDeliveryCost()
            {
                PromotionNxMId = PromotionNxMId,
                Name = Name,
                DeliveryCost = DeliveryCost,
                OrderLineCreationId = OrderLineCreationId,
            };
        }
    }
}
