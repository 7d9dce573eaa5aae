/*
 * Describes a promotion that pairs a collection of Items with a PromotionPrice, with a banner,
 * IsOnlyOnce and IsNotAcumulable flags, and availability flags for each weekday and each order
 * type.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class PromotionSetFixedPrice : IdRestaurantModel
    {
        public string Name { get; set; }
        public string BannerUrl { get; set; }
        public bool IsOnlyOnce { get; set; }
        public bool IsNotAcumulable { get; set; }
        public bool MondayAvaliable { get; set; }
        public bool TuesdayAvaliable { get; set; }
        public bool WednesdayAvaliable { get; set; }
        public bool ThursdayAvaliable { get; set; }
        public bool FridayAvaliable { get; set; }
        public bool SaturdayAvaliable { get; set; }
        public bool SundayAvaliable { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool TakeAwayAvaliable { get; set; }
        public bool InLocalAvaliable { get; set; }
        /// <summary>
        /// Plain decimal with no column type attribute, unlike the decimal(8, 2) amounts on the
        /// zone and postal code models.
        /// </summary>
        public decimal PromotionPrice { get; set; }
        public ICollection<Item> Item { get; set; }
    }
}
