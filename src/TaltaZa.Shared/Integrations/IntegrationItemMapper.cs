/*
 * Links an external item id from one integration origin to a local Item through ItemId, with Item
 * as the EF Core navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TaltaZa.Shared.Abstract;
using PeltaLin.Shared;
using PeltaLin.Shared.Integrations;

namespace TaltaZa.Shared.Integrations;

public class IntegrationItemMapper : IdRestaurantModel
{
    [Required]
    public string ExternalId { get; set; }

    [Required]
    public IntegrationOrigin Origin { get; set; }

    [ForeignKey("Item")]
    [Required]
    public int ItemId { get; set; }

    public Item? Item { get; set; }
}
