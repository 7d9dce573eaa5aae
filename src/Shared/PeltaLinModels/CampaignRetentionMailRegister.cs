/*
 * Stores a customer's mail and name against a CouponNumApplications coupon, through
 * CouponNumApplicationsId and the couponNumApplications navigation, together with a sending date.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class CampaignRetentionMailRegister : IdRestaurantModel
{
    public string CustomerMail { get; set; }
    public string CustomerName { get; set; }
    public int CouponNumApplicationsId { get; set; }
    public CouponNumApplications couponNumApplications { get; set; }
    public DateTimeOffset EmailSendingDate { get; set; }
}
