/*
 * Retention settings: the number of days before notifying a customer, and a discount percent.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class CampaignRetention : IdRestaurantModel
{
    public int NotifyCustomerAfterDays { get; set; }
    public decimal PercentDiscountAmount { get; set; }
}
