/*
 * Central order entity: lines, promotions, refunds, surcharges, payments and delivery records hang
 * off it. Its pricing methods derive totals from the lines. GetSubTotal sums each
 * OrderLine.GetTotalPrice. GetTotalPrice applies DiscountPercent to that subtotal, adds Surcharges
 * and subtracts the fixed Discount. Shipping is added only by GetTotalPriceWhitShippingCosts. The
 * smaller classes hold per-order business data, customer fiscal data and delivery-service records,
 * each pointing back through OrderId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TaltaZa.Shared;
using TaltaZa.Shared.Abstract;
using PeltaLin.Shared.Integrations;

namespace PeltaLin.Shared;

public class Order : IdRestaurantModel
{
    /// <summary>
    /// Numeric public id, kept alongside the text OrderGuid.
    /// </summary>
    public long OrderPublicId { get; set; }

    public string OrderGuid { get; set; }

    public string? FriendlyCode { get; set; }

    public string UserId { get; set; }

    public DateTimeOffset CreatedTime { get; set; }

    public DateTimeOffset CreatedTimeUniversal { get; set; }

    /// <summary>
    /// Collections start empty rather than null, so GetSubTotal on a new order returns 0 instead of
    /// throwing.
    /// </summary>
    public List<OrderLine> OrderLines { get; set; } = new();

    public List<OrderPromotionNxM> OrderPromotion { get; set; } = new();
    public List<OrderPromotionSetDeliveryCost> OrderPromotionSetDeliveryCost { get; set; } = new();
    public List<OrderPromotionSetFixedPrice> OrderPromotionSetFixedPrice { get; set; } = new();
    public List<OrderPromotionFreeFromX> OrderPromotionFreeFromX { get; set; } = new();
    public List<OrderRefund> OrderRefunds { get; set; } = new();

    public List<OrderProductSurcharge> OrderProductSurcharges { get; set; } = new();

    /// <summary>
    /// A new order starts with a blank Address, whose IsEmptyAddress stays true until fields are
    /// set.
    /// </summary>
    public Address DeliveryAddress { get; set; } = new();

    /// <summary>
    /// Recomputed from the current lines on every call; no value is cached.
    /// </summary>
    public decimal GetSubTotal()
    {
        return OrderLines.Sum(p => p.GetTotalPrice());
    }

    public decimal GetTotalPrice()
    {
        
        // The percent applies only to the line subtotal, not to Surcharges, and a zero or negative
        // percent gives no discount. Example: a subtotal of 50 and DiscountPercent 10 give a
        // discount of 5.
        decimal discount = DiscountPercent > 0 ? GetSubTotal() * ((decimal)DiscountPercent / 100) : 0;
        // Continuing the example: 50 - 5 + Surcharges 2 - Discount 3 = 44. Nothing here limits the
        // result to zero or more.
        return GetSubTotal() -  discount
                            + Surcharges - Discount;
    }

    /// <summary>
    /// Adds ShippingCosts on top: with the example above and ShippingCosts 4, the result is 48.
    /// </summary>
    public decimal GetTotalPriceWhitShippingCosts()
    {
        return GetTotalPrice() + ShippingCosts;
    }

    /// <summary>
    /// Recovers the combined percent and fixed discount by subtracting the total from subtotal plus
    /// surcharges: 50 + 2 - 44 = 8, which is 5 + 3.
    /// </summary>
    public decimal GetTotalDiscount()
    {
        return GetSubTotal() + Surcharges - GetTotalPrice();
    }

    public bool PaidOut { get; set; }

    public int Confirmed { get; set; }

    public DeliveryMethods DeliveryMethodSelected { get; set; }

    public PayMethodsEnum PayMethodSelected { get; set; }

    public PaymentTypeEnum PaymentTypeEnum { get; set; }

    [Required(ErrorMessage = "Necesitamos saber cuando lo quieres, gracias!")]
    public DateTimeOffset hourDateTime { get; set; }

    public int Delay { get; set; }

    public bool IsASAP { get; set; }

    /// <summary>
    /// Required and limited to 50 characters by validation.
    /// </summary>
    [Required(ErrorMessage = "El campo es obligatorio")]
    [MaxLength(50)]
    public string Mail { get; set; }

    /// <summary>
    /// Required, at most 20 characters, and checked by PhoneAttribute's format test. Display and
    /// DataType supply the UI label and input type.
    /// </summary>
    [Required(ErrorMessage = "El campo es obligatorio")]
    [MaxLength(20)]
    [Display(Name = "Teléfono de contacto")]
    [DataType(DataType.PhoneNumber)]
    [Phone]
    public string Phone { get; set; }

    [Display(Name = "Comentarios")]
    public string Comment { get; set; }

    /// <summary>
    /// NotMapped keeps this property out of the database mapping, so it exists only in memory.
    /// </summary>
    [NotMapped] public string RestaurantMail { get; set; }

    public decimal ShippingCosts { get; set; }

    public string? StripeSessionId { get; set; }

    public decimal ReadyFee { get; set; }

    /// <summary>
    /// Fixed amount subtracted after the percent discount in GetTotalPrice.
    /// </summary>
    public decimal Discount { get; set; }

    public string? CouponCode { get; set; }

    /// <summary>
    /// Whole-number percent. GetTotalPrice converts it to decimal before dividing by 100, so 15
    /// gives 15% rather than a truncated 0.
    /// </summary>
    public int DiscountPercent { get; set; }

    /// <summary>
    /// Added after the percent discount in GetTotalPrice, so the percent is never applied to
    /// surcharges.
    /// </summary>
    public decimal Surcharges { get; set; }

    public bool Delivered { get; set; }

    public DateTimeOffset? DeliveredTime { get; set; }

    public DateTimeOffset? ConfirmedTime { get; set; }

    public DateTimeOffset? IsCancelTime { get; set; }

    public DateTimeOffset? IsOpenTime { get; set; }

    [Display(Name = "Nombre para cuando vengas a recoger")]
    public string? Name { get; set; }

    public bool IsOpen { get; set; }
    public bool IsCancel { get; set; }
    public string? CancelMessage { get; set; }

    public string Serie { get; set; }
    public int? StuartJobId { get; set; }
    public string? ShargoDeliveryId { get; set; }

    public bool ComercialContactAcepted { get; set; }

    public virtual OrderDeliveryShipDay OrderDeliveryShipDay { get; set; }
    public virtual List<OrderDeliveryService> OrderDeliveryServiceList { get; set; }
    public virtual OrderSaleLocation OrderSaleLocation { get; set; }

    public int NumberDiners { get; set; }

    public int ScheduleEventId { get; set; }

    public string ScheduleEventHour { get; set; }

    public bool IsEvent { get; set; }

    public bool IsTestMode { get; set; }

    public bool SelectedForStatistics { get; set; }

    public string ShopUserId { get; set; }

    public int PolygonZoneId { get; set; }

    public string? Currency { get; set; }

    /// <summary>
    /// External ID of an Order.
    /// For example: external ID of a Deliveroo order.
    /// </summary>
    public string? ExternalId { get; set; }
    
    /// <summary>
    /// Defaults to Unknown, the enum's zero member, when not set.
    /// </summary>
    public IntegrationOrigin IntegrationOrigin { get; set; }

    /// <summary>
    /// This is a free text storage to be used by 3rd party integrations.
    /// </summary>
    public string? AdditionalDetails { get; set; }
    
    /// <summary>
    /// When set, this amount replaces the computed total in GetCustomerPayAmount.
    /// </summary>
    public decimal? CustomerPayAmount { get; set; }

    /// <summary>
    /// Falls back to GetTotalPrice, which excludes ShippingCosts.
    /// </summary>
    public decimal GetCustomerPayAmount()
    {
        return CustomerPayAmount ?? GetTotalPrice();
    }
    
    public virtual OrderDeliveryGlovo OrderDeliveryGlovo { get; set; }
    public virtual List<PeltaLin.Shared.OrderEvent.OrderEvent> OrderEvents { get; set; }

    public virtual List<OrderRedsysPay> OrderRedsysPay { get; set; }

    public string RedsysOrderLocalicer { get; set; }

    public int? WaiterId { get; set; }

    public string? WaiterName { get; set; }
    public OrderCustomerFiscalData OrderCustomerFiscalData { get; set; }
    public OrderBusinessData OrderBusinessData { get; set; }

    public string? DeviceId { get; set; }

    /// <summary>
    /// Starts empty, like the other lists.
    /// </summary>
    public List<OrderPayment> OrderPayments { get; set; } = new();
}

/// <summary>
/// Business details attached to an order: a name, an address held as one string, a mail message,
/// and the BusinessDataId it refers to. OrderId and Order are nullable.
/// </summary>
public class OrderBusinessData : IdRestaurantModel
{
    public string Name { get; set; }

    public string Address { get; set; }
    public string MailMessage { get; set; }

    public int BusinessDataId { get; set; }

    public int? OrderId { get; set; }
    public Order? Order { get; set; }
}

/// <summary>
/// Customer fiscal details (name, CIF, mail, phone, address) for an order, tied to it through
/// OrderId.
/// </summary>
public class OrderCustomerFiscalData : IdRestaurantModel
{
    public string Name { get; set; }

    public string CIF { get; set; }

    public string Mail { get; set; }

    public string Phone { get; set; }

    public string Address { get; set; }

    [ForeignKey("Order")]
    public int OrderId { get; set; }
}

/// <summary>
/// One delivery-service call for an order, with the times it was called, picked up and delivered.
/// An order keeps a list of these.
/// </summary>
public class OrderDeliveryService
{
    [Key]
    public int Id { get; set; }

    public int DeliveryServiceId { get; set; }

    public string ServiceName { get; set; }
    //FK
    [ForeignKey("Order")]
    public int OrderId { get; set; }

    public DateTimeOffset CallDeliveryDateTime { get; set; }

    public DateTimeOffset PickUpDateTime { get; set; }

    public DateTimeOffset DeliveryDateTime { get; set; }
}

/// <summary>
/// Stores a ShipDayOrderId string and a DeliveryShipDayConfigId for a single order.
/// </summary>
public class OrderDeliveryShipDay
{
    [Key]
    public int Id { get; set; }

    public string ShipDayOrderId { get; set; }
    //FK
    [ForeignKey("Order")]
    public int OrderId { get; set; }

    public int DeliveryShipDayConfigId { get; set; }
}
