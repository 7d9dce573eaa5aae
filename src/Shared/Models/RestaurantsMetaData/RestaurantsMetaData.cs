/*
 * Holds a restaurant's page metadata (title, description, keyword and favicon) and two flags about
 * Google indexing.
 */
using TaltaZa.Shared.Abstract;
using System.ComponentModel.DataAnnotations;

namespace PeltaLin.Shared
{
    public class RestaurantsMetaData : IdRestaurantModel
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Keyword { get; set; }
        public string Favicon { get; set; }
        public bool DisableGoogleIndex { get; set; }
        public bool NeedNotifyGoogleIndexer { get; set; }

    }
}
