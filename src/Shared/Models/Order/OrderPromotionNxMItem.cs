/*
 * Ties one order line, by its creation id, to an OrderPromotionNxM through both the navigation
 * property and its foreign key id.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class OrderPromotionNxMItem : IdRestaurantModel
    {
        public OrderPromotionNxM OrderPromotionNxM { get; set; }
        public int OrderPromotionNxMId { get; set; }
        public long OrderLineCreationId { get; set; }
    }
}
