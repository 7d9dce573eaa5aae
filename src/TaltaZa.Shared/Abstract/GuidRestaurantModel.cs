/*
 * Extends the id-and-restaurant base with a string Guid that is never format-checked.
 */
namespace TaltaZa.Shared.Abstract
{
    public class GuidRestaurantModel : IdRestaurantModel
    {
        public string Guid { get; set; }
    }
}
