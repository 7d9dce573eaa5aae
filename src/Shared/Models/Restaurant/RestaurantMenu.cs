/*
 * Defines a named menu based on GuidRestaurantModel, with a flag for each channel it appears in
 * and lists of Family and MenuDayFamily entries.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class RestaurantMenu : GuidRestaurantModel
    {
        public string Name { get; set; }
        public bool IsInLocal { get; set; }
        public bool IsInTakeAway { get; set; }
        public bool IsInDigitalMenu { get; set; }
        public bool IsInDelivery { get; set; }
        public bool IsInTPV { get; set; }
        public bool IsInEvents { get; set; }
        public bool HideInNormalShop { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them right away.
        /// </summary>
        public List<Family> Familys { get; set; } = new List<Family>();

        public List<MenuDayFamily> MenuDayFamilys { get; set; } = new List<MenuDayFamily>();
    }
}
