/*
 * A named, ordered group of toppings with MinSelected, MaxSelected and MaxMultipleToppings limits.
 * It links to toppings through ToppingToppingGroup and to items through ItemToppingGroup, and
 * neither list is initialised.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class ToppingGroup : IdRestaurantModel
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int Order { get; set; }
        public int MinSelected { get; set; }
        public int MaxSelected { get; set; }
        public int MaxMultipleToppings { get; set; }
        public List<ToppingToppingGroup> ToppingToppingGroups { get; set; }
        public List<ItemToppingGroup> ItemToppingGroups { get; set; }
    }
}
