/*
 * Two coupon kinds share a code and a message from CouponAbstract. One subtracts a fixed decimal
 * amount and the other a whole-number percent. Both carry a remaining-uses counter, a flag for
 * each channel and a flag for each weekday, all false on a new instance.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

/// <summary>
/// Abstract, so only the two subclasses below can be created.
/// </summary>
public abstract class CouponAbstract : IdRestaurantModel
{
    public string CouponCode { get; set; }

    public string Message { get; set; }
}

public class CouponFixedDiscount : CouponAbstract
{
    /// <summary>
    /// Money amount, of the same decimal type as Order.Discount.
    /// </summary>
    public decimal Discount { get; set; }
    public int NumApplicationsPending { get; set; }
    public bool TakeAwayAvaliable { get; set; }
    public bool DeliveryAvaliable { get; set; }
    public bool InLocalAvaliable { get; set; }
    public bool IsCampaignJobCreate { get; set; }
    public bool MondayAvaliable { get; set; }
    public bool TuesdayAvaliable { get; set; }
    public bool WednesdayAvaliable { get; set; }
    public bool ThursdayAvaliable { get; set; }
    public bool FridayAvaliable { get; set; }
    public bool SaturdayAvaliable { get; set; }
    public bool SundayAvaliable { get; set; }
}

public class CouponNumApplications : CouponAbstract
{
    /// <summary>
    /// Integer percent, so only whole values such as 15 are possible; it matches the int type of
    /// Order.DiscountPercent.
    /// </summary>
    public int DiscountPercent { get; set; }
    public int NumApplicationsPending { get; set; }
    public bool TakeAwayAvaliable { get; set; }
    public bool DeliveryAvaliable { get; set; }
    public bool InLocalAvaliable { get; set; }
    public bool IsCampaignJobCreate { get; set; }
    public bool MondayAvaliable { get; set; }
    public bool TuesdayAvaliable { get; set; }
    public bool WednesdayAvaliable { get; set; }
    public bool ThursdayAvaliable { get; set; }
    public bool FridayAvaliable { get; set; }
    public bool SaturdayAvaliable { get; set; }
    public bool SundayAvaliable { get; set; }
}
