/*
 * Stores a client id, client secret, environment string and package size; the first three keep
 * lowercase property names.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class StuartConfig : IdRestaurantModel
    {
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        public string environment { get; set; }
        public int PackageSize { get; set; }
    }
}
