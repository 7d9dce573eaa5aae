/*
 * Base model pairing an integer Id with a RestaurantId; both default to zero.
 */
namespace TaltaZa.Shared.Abstract
{
    public class IdRestaurantModel
    {
        public int Id { get; set; }
        public int RestaurantId { get; set; }
    }
}
