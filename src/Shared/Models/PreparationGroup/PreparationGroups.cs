/*
 * A named preparation group with an integer Order value.
 */
using TaltaZa.Shared.Abstract;
using System.ComponentModel.DataAnnotations;

namespace PeltaLin.Shared
{
    public class PreparationGroup : IdRestaurantModel
    {
        public string Name { get; set; }

        public int Order { get; set; }
    }
}
