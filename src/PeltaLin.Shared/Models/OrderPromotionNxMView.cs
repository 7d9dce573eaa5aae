/*
 * View of an NxM promotion on an order: promotion id, name, discount amount and the order-line
 * items it covers. It converts to and from OrderPromotionNxM, rebuilding the item list element by
 * element in each direction.
 */
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class OrderPromotionNxMView
    {

        /// <summary>
        /// Initialised at declaration, which runs before either constructor body, so the copying
        /// constructor can add to it directly and a default instance starts with an empty list
        /// rather than null.
        /// </summary>
        public List<OrderPromotionNxMItemView> OrderPromotionNxMItem { get; set; } = new();

        public OrderPromotionNxMView() { }

        public OrderPromotionNxMView(OrderPromotionNxM orderPromotionNxM)
        {
            PromotionNxMId = orderPromotionNxM.PromotionNxMId;
            Name = orderPromotionNxM.Name;
            Discount = orderPromotionNxM.Discount;
            // The source item list must be non-null; each entry becomes a new item view.
            foreach (var item in orderPromotionNxM.OrderPromotionNxMItem)
            {
                this.OrderPromotionNxMItem.Add(new OrderPromotionNxMItemView(item));
            }
        }

        public int PromotionNxMId { get; set; }
        public string Name { get; set; }
        public decimal Discount { get; set; }

        public OrderPromotionNxM ToOrderPromotionNxM() 
        {
            OrderPromotionNxM orderPromotionNxM= new ();
            orderPromotionNxM.PromotionNxMId = PromotionNxMId;
            orderPromotionNxM.Name = Name;
            orderPromotionNxM.Discount = Discount;
            List<OrderPromotionNxMItem> orderPromotionNxMItems = new();
            foreach (var item in this.OrderPromotionNxMItem)
            {
                orderPromotionNxMItems.Add(item.ToOrderPromotionNxMItem());
            }
            orderPromotionNxM.OrderPromotionNxMItem = orderPromotionNxMItems;

            return orderPromotionNxM;
        }
    }
}
