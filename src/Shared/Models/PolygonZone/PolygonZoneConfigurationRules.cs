/*
 * One rule of a polygon zone configuration, pairing an initial amount with a discount.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class PolygonZoneConfigurationRules : IdRestaurantModel
    {
        public int PolygonZoneConfigurationId { get; set; }
        public decimal InitAmount { get; set; }
        public decimal Discount { get; set; }
    }
}
