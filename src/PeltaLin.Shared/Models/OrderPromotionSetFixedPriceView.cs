/*
 * Mirrors OrderPromotionSetFixedPrice with five fields: order id, promotion id, name, an
 * order-line creation id and a fixed price. The constructor copies all five in, and
 * ToOrderPromotionSetFixedPrice copies them out into a new entity.
 */
namespace PeltaLin.Shared
{
    public class OrderPromotionSetFixedPriceView
    {
        public OrderPromotionSetFixedPriceView() { }


        public OrderPromotionSetFixedPriceView(OrderPromotionSetFixedPrice orderPromotionSetFixedPrice)
        {
            Name = orderPromotionSetFixedPrice.Name;
            OrderLineCreationId = orderPromotionSetFixedPrice.OrderLineCreationId;
            PromotionNxMId = orderPromotionSetFixedPrice.PromotionNxMId;
            OrderId = orderPromotionSetFixedPrice.OrderId;
            FixedPrice = orderPromotionSetFixedPrice.FixedPrice;
        }

        public int OrderId { get; set; }
        public int PromotionNxMId { get; set; }
        public string Name { get; set; }
        public decimal OrderLineCreationId { get; set; }
        /// <summary>
        /// A price value stored as given; nothing in this class applies it to any line total.
        /// </summary>
        public decimal FixedPrice { get; set; }

        public OrderPromotionSetFixedPrice ToOrderPromotionSetFixedPrice()
        {
            return new OrderPromotionSetFixedPrice()
            {
                Name = Name,
                OrderLineCreationId = OrderLineCreationId,
                PromotionNxMId = PromotionNxMId,
                OrderId = OrderId,
                FixedPrice = FixedPrice,
            };
        }
    }
}
