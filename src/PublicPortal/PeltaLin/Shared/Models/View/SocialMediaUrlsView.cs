/*
 * Optional links to a restaurant's Facebook, Instagram, Tripadvisor and Twitter profiles, its
 * website and its Google Maps location; any of them may be null.
 */
namespace PeltaLin.Shared.View
{
    public class SocialMediaUrlsView
    {
        public string? FaceBoookUrl{ get; set; }

        public string? InstagramUrl{ get; set; }

        public string? TripadvisorUrl { get; set; }

        public string? TwitterUrl { get; set; }

        public string? WebUrl { get; set; }

        public string? GoogleMaps { get; set; }
    }
}
