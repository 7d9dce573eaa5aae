/*
 * Stores a shop client's saved address under an alias. It holds a contact name, two address lines,
 * postal code, town, an optional phone and map coordinates, and links to its owning user through
 * UserId.
 */
using TaltaZa.Shared.Abstract;
using PeltaLin.Shared.External;
using PeltaLin.UserIdentity;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared.ShopClient;

public class ClientAddress : IdRestaurantModel
{
    public string AddressAlia {  get; set; }    
    public string ContactName { get; set; }
    public string Line1 { get; set; }
    public string? Line2 { get; set; }
    public string PostalCode { get; set; }
    public string? Phone { get; set; }
    /// <summary>
    /// Teléfono sin espacios antes o después.
    /// </summary>
    public string? PhoneTrim => Phone?.Trim();
    public string Town { get; set; }
    public LatLng Coordinates { get; set; }    
    /// <summary>
    /// The ForeignKey attribute binds UserId to the User navigation property for Entity Framework
    /// mapping.
    /// </summary>
    [ForeignKey(nameof(User))]
    public string UserId { get; set; }
    public ShopIdentityUser User { get; set; }
}
