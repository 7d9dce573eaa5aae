/*
 * Wraps one item of an NxM promotion, which holds only the long creation id of an order line,
 * copied from and back into OrderPromotionNxMItem; OrderPromotionNxMView keeps a list of these.
 */
namespace PeltaLin.Shared
{
    public class OrderPromotionNxMItemView
    {
        public OrderPromotionNxMItemView() { }

        public OrderPromotionNxMItemView(OrderPromotionNxMItem orderPromotionNxMItem)
        {
            OrderLineCreationId = orderPromotionNxMItem.OrderLineCreationId;



        }
        public long OrderLineCreationId { get; set; }

        public OrderPromotionNxMItem ToOrderPromotionNxMItem()
        {
            return new OrderPromotionNxMItem()
            {
                OrderLineCreationId = OrderLineCreationId,
            };
        }
    }
}
