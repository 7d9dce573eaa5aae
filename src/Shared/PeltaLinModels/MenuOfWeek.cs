/*
 * Weekly menu running from StartDate to EndingDate, with a required name, a disable switch and the
 * day-menu families it contains.
 */
using System.ComponentModel.DataAnnotations;
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class MenuOfWeek : IdRestaurantModel
{
    public DateTimeOffset StartDate { get; set; }

    public DateTimeOffset EndingDate { get; set; }

    [Required(ErrorMessage = "El campo es obligatorio")]
    public string Name { get; set; }

    public bool IsDisable { get; set; }

    public ICollection<MenuDayFamily> MenuDayFamilys { get; set; }
}
