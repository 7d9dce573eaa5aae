/*
 * Fields shared by Family and MenuDayFamily: a required name, a sort order, an optional
 * description, a disable switch, a hide flag for each channel, and an optional menu link.
 */
using System.ComponentModel.DataAnnotations;
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class FamilyBase : IdRestaurantModel
{
    /// <summary>
    /// The validation message text is shown to users exactly as written.
    /// </summary>
    [Required(ErrorMessage = "El campo es obligatorio")]

    public string Name { get; set; }

    [Required(ErrorMessage = "El campo es obligatorio")]
    public int Order { get; set; }

    public string? Description { get; set; }

    public bool IsDisable { get; set; }

    public bool HideInSaleLocation { get; set; }

    public bool HideInTakeAway { get; set; }

    public bool HideInDigitalMenu { get; set; }

    public bool HideInDelivery { get; set; }

    public bool IsTPVExclusive { get; set; }

    public bool HideInEvent { get; set; }
    
    public bool HideInNormalShop { get; set; }

    /// <summary>
    /// Nullable, so a family can belong to no restaurant menu.
    /// </summary>
    public int? RestaurantMenuId { get; set; }
}
