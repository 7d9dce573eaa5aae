/*
 * A topping with name, description, price, display order and a disable flag, linked to topping
 * groups through ToppingToppingGroup. It also carries fourteen allergen flags and seven dietary
 * flags (vegan, no lactose, no fructose, gluten free, spicy, kosher, halal).
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeltaLin.Shared
{
    public class Topping : IdRestaurantModel
    {
        /// <summary>
        /// Required rejects a null or empty Name during validation and reports the Spanish message
        /// saying the field is mandatory.
        /// </summary>
        [Required(ErrorMessage = "El campo es obligatorio")]
        public string Name { get; set; }
        public string Description { get; set; }
        [Required(ErrorMessage = "El campo es obligatorio")]
        public decimal Price { get; set; }
        public int Order { get; set; }
        public bool IsDisable { get; set; }
        /// <summary>
        /// Join rows tying this topping to its groups; the list is not initialised here, so it
        /// stays null until assigned.
        /// </summary>
        public List<ToppingToppingGroup> ToppingToppingGroups { get; set; }
        public bool AllergenGluten { get; set; }
        public bool AllergenCrustaceans { get; set; }
        public bool AllergenEggs { get; set; }
        public bool AllergenFish { get; set; }
        public bool AllergenPeanuts { get; set; }
        public bool AllergenSoya { get; set; }
        public bool AllergenMilk { get; set; }
        public bool AllergenNuts { get; set; }
        public bool AllergenCelery { get; set; }
        public bool AllergenMustard { get; set; }
        public bool AllergenSesame { get; set; }
        public bool AllergenSulphites { get; set; }
        public bool AllergenLupins { get; set; }
        public bool AllergenMollusks { get; set; }
        public bool Vegan { get; set; }
        public bool NoLactose { get; set; }
        public bool NoFructose { get; set; }
        public bool GlutenFree { get; set; }
        public bool Spicy { get; set; }
        public bool KosherFood { get; set; }
        public bool HalalFood { get; set; }

    }
}
