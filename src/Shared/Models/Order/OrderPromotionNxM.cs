/*
 * Records a PromotionNxM applied to an order, with its name and discount; the order lines it
 * covers are held as OrderPromotionNxMItem children.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class OrderPromotionNxM : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public int PromotionNxMId { get; set; }
        public string Name { get; set; }
        public decimal Discount { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new instance can take items without a null check.
        /// </summary>
        public List<OrderPromotionNxMItem> OrderPromotionNxMItem { get; set; } = new List<OrderPromotionNxMItem>();
    }
}
