/*
 * Flat data holder for one banner. It carries an id, name, code and image URL, a disable switch,
 * one flag per weekday and one flag per ordering channel (digital menu, take-away, delivery, sale
 * location), with no logic of its own.
 */
namespace PeltaLin.Shared
{
    public class BannerConfigView
    { 
        public int Id { get; set; }
        public string Name { get; set; }
        public string BannerCode { get; set; }
        public string ImageUrl { get; set; }
        public bool IsDisable { get; set; }
        public bool EnableMonday { get; set; }
        public bool EnableTuesday { get; set; }
        public bool EnableWednesday { get; set; }
        public bool EnableThursday { get; set; }
        public bool EnableFriday { get; set; }
        public bool EnableSaturday { get; set; }
        public bool EnableSunday { get; set; }
        public bool EnableDigitalMenu { get; set; }
        public bool EnableTakeAway { get; set; }
        public bool EnableDelivery { get; set; }
        public bool EnableSaleLocation { get; set; }
    }
}
