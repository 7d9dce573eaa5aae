/*
 * A restaurant-scoped record pairing a Name with an integer Order value.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class WorkFlow : IdRestaurantModel
    {
        public string Name { get; set; }
        public int Order { get; set; }
    }
}
