/*
 * Bundles a menu's families, toppings and topping groups as three lists so they travel in one
 * object.
 */
using System.Collections.Generic;

namespace PeltaLin.Shared.View
{
    public class MenuView
    {
        public List<Family> familys { get; set; }

        public List<Topping> toppings { get; set; }

        public List<ToppingGroup> toppingGroup { get; set; }
    }
}
