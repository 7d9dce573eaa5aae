/*
 * Describes a product surcharge: its name, base price, a product count, availability flags for
 * delivery, take-away and in-place service, and the items it covers, each held as an
 * ItemSimpleView id.
 */
using System.Collections.Generic;

namespace PeltaLin.Shared.DataViews
{
    public class ProductSurchargeView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal BasePrice { get; set; }
        public int NumberProducts { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool TakeAwayAvaliable { get; set; }
        public bool InLocalAvaliable { get; set; }
        public ICollection<ItemSimpleView> ItemsInProductSurcharge { get; set; }
    }
}
