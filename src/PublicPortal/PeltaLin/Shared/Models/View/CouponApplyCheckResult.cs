/*
 * Result of checking a coupon: the discount percent it grants, whether it applies, and optional
 * error or message text.
 */
namespace PeltaLin.Shared.View
{
    public class CouponApplyCheckResult
    {
        public int DiscountPercent { get; set; }
        public string? Error { get; set; }
        public string? Message { get; set; }
        public bool IsApply { get; set; }
    }
}
