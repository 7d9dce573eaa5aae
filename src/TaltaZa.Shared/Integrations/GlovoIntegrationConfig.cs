/*
 * Per-restaurant settings for an external store integration: store ids and URL, an optional
 * default topping and item, the last transaction ids and the sync flags.
 */
using System.ComponentModel.DataAnnotations.Schema;
using TaltaZa.Shared.Abstract;
using TaltaZa.Shared.Integrations;
using PeltaLin.Shared;

namespace TaltaZa.Shared.Integrations;

public class GlovoIntegrationConfig : IdRestaurantModel
{
    public int? StoreId { get; set; }
    public int? AddressId { get; set; }
    public string? ExternalId { get; set; }
    public string? StoreUrl { get; set; }
    /// <summary>
    /// ForeignKey names the navigation below, so EF Core links DefaultToppingId to DefaultTopping,
    /// and the nullable id makes the link optional.
    /// </summary>
    [ForeignKey("DefaultTopping")]
    public int? DefaultToppingId { get; set; }
    [ForeignKey("DefaultItem")]
    public int? DefaultItemId { get; set; }

    public Topping? DefaultTopping { get; set; }
    public Item? DefaultItem { get; set; }

    /// <summary>
    /// Stays null until a transaction id is recorded.
    /// </summary>
    public Guid? LastMenuUploadTransaction { get; set; }

    public Guid? LastBulkUpdateItemTransaction { get; set; }

    public bool? IsMarketPlace { get; set; }

    public string StoreCityCode { get; set; }

    public bool SyncToGlovo { get; set; }
}
