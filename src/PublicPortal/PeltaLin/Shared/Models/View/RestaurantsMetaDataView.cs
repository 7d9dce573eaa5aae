/*
 * Page metadata for a restaurant site: a title, description, keyword and favicon, each of which
 * may be null.
 */
namespace PeltaLin.Shared.View
{
    public class RestaurantsMetaDataView
    {
        public string? Title { get; set; }
        public string? Description { get; set; }
        public string? Keyword { get; set; }
        public string? Favicon { get; set; }
    }
}
