/*
 * Set of links stored as plain strings with no format check: Facebook, Instagram, Tripadvisor,
 * Twitter, a web site and Google Maps.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class SocialMediaUrls : IdRestaurantModel
    {
        public string FaceBoookUrl { get; set; }
        public string InstagramUrl { get; set; }
        public string TripadvisorUrl { get; set; }
        public string TwitterUrl { get; set; }
        public string WebUrl { get; set; }
        public string GoogleMaps { get; set; }
    }
}
