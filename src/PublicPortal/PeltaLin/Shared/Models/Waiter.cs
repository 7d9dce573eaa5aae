/*
 * Entity mapped to the Waiter table and scoped to a restaurant through IdRestaurantModel. It holds
 * a waiter's name, an optional password and logo, primary and text display colors, and flags
 * marking admin rights and disabled accounts.
 */
using TaltaZa.Shared.Abstract;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    [Table("Waiter")]
    public class Waiter : IdRestaurantModel
    {
        public string Name { get; set; }
        public string? Password { get; set; }
        public string? Logo { get; set; }
        public string PrimaryColor { get; set; }
        public string PrimaryTextColor { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsDisable { get; set; }

    }
}
