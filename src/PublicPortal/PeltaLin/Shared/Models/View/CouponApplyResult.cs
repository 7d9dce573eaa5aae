/*
 * Result of applying a coupon: the discount percent granted, whether it applied, and optional
 * error or message text.
 */
namespace PeltaLin.Shared.View
{
    public class CouponApplyResult
    {
        public int DiscountPercent { get; set; }
        public string? Error { get; set; }
        public string? Message { get; set; }
        public bool IsApply { get; set; }
    }
}
