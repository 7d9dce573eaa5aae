/*
 * One rule of a postal code configuration, pairing an initial amount with a discount; it has the
 * same shape as PolygonZoneConfigurationRules.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using TaltaZa.Shared.Abstract;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    public class PostalCodeConfigurationRules : IdRestaurantModel
    {
        public int PostalCodeConfigurationId { get; set; }
        public decimal InitAmount { get; set; }
        public decimal Discount { get; set; }
    }
}
