/*
 * Defines a surcharge with a name, base price and product count, the items it covers, and separate
 * flags for delivery, take-away and in-local availability.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class ProductSurcharge : IdRestaurantModel
    {
        public string Name { get; set; }
        public decimal BasePrice { get; set; }
        public int NumberProducts { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool TakeAwayAvaliable { get; set; }
        public bool InLocalAvaliable { get; set; }

        public ICollection<Item> ItemsInProductSurcharge { get; set; }
    }
}
