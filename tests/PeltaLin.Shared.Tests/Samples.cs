/*
 * Builds the shared fixture basket that the conversion, totals and validator tests start from, so
 * changing any value here shifts the expectations in those tests.
 */
using PeltaLin.Shared;

namespace PeltaLin.Shared.Tests;

/// <summary>
/// The delivery basket the tests share: two lines (the first with a topping and a line discount), one
/// promotion of each kind, a product surcharge, business data and a sale location.
/// Subtotal (9 + 1.5) * 2 - 1 + 2 = 22; total 22 - 10 % + 1.5 - 3 = 18.3; with shipping 20.8.
/// </summary>
public static class Samples
{
    /// <summary>
    /// A new instance is returned on each call, so a test that mutates it (nulling the mail,
    /// blanking an address field) does not affect the others; the phone is padded with spaces and
    /// still passes validation.
    /// </summary>
    public static OrderView Basket() => new()
    {
        DeliveryMethodSelected = DeliveryMethods.Delivery,
        Name = "Lucía Pérez",
        Mail = "lucia@example.com",
        Phone = " +34600111222 ",
        Comment = "Sin cebolla",
        CouponCode = "BIENVENIDA",
        DiscountPercent = 10,
        Discount = 3m,
        Surcharges = 1.5m,
        ShippingCosts = 2.5m,
        NumberDiners = 2,
        PolygonZoneId = 4,
        Currency = "EUR",
        DeliveryAddress = new AddressView { Line1 = "Calle Mayor 1", Line2 = "2º B", PostalCode = "28013", Town = "Madrid" },
        OrderSaleLocationView = new OrderSaleLocationView { IdSaleCenter = 3, Name = "Mesa 5", NameSaleCenter = "Terraza", IdSaleLocation = 12 },
        OrderBusinessDataView = new OrderBusinessDataView { Name = "Pizzería Sol", Address = "Calle Luna 2", MailMessage = "Gracias", BusinessDataId = 8 },
        OrderLines =
        {
            new OrderLineView
            {
                // The first line's creation id 1001 is the target of the delivery-cost and
                // fixed-price promotions, and 1002 on the second line is shared by the NxM item
                // and the free-from-X promotion; the conversion tests check these ids survive.
                ItemId = 1, Name = "Pizza margarita", Price = 9m, Quantity = 2, Discount = 1m, FamilyId = 6, AgoraId = 60,
                OrderLineCreationId = 1001, OrderLineCommandGroup = "Cocina", OrderLinePrintingGroup = "Horno",
                Toppings = { new OrderLineToppingView { ToppingId = 7, Name = "Extra de queso", Price = 1.5m, Quantity = 1, OrderLineToppingOrder = 1 } },
            },
            new OrderLineView { ItemId = 2, Name = "Refresco", Price = 2m, Quantity = 1, OrderLineCreationId = 1002 },
        },
        OrderPromotionNxMList =
        {
            new OrderPromotionNxMView
            {
                // This promotion's discount of 2 is not part of the hand-worked totals in the
                // summary, which count only the line discount, the percentage, the surcharges and
                // the order discount.
                PromotionNxMId = 20, Name = "2x1", Discount = 2m,
                OrderPromotionNxMItem = { new OrderPromotionNxMItemView { OrderLineCreationId = 1002 } },
            },
        },
        OrderPromotionSetDeliveryCostList = { new OrderPromotionSetDeliveryCostView { PromotionNxMId = 21, Name = "Envío 1 €", DeliveryCost = 1m, OrderLineCreationId = 1001 } },
        OrderPromotionSetFixedPriceList = { new OrderPromotionSetFixedPriceView { PromotionNxMId = 22, Name = "Menú", FixedPrice = 12m, OrderLineCreationId = 1001 } },
        OrderPromotionFreeFromXList = { new OrderPromotionFreeFromXView { PromotionFreeFromXId = 23, Name = "Postre gratis", OrderLineCreationId = 1002 } },
        OrderProductSurcharges = { new OrderProductSurchargeView { Name = "Envase", BasePrice = 0.5m } },
    };

    /// <summary>ICU versions differ on the space before a currency symbol: a plain or a no-break space.</summary>
    public static string Spaced(string text) => text.Replace('\u00a0', ' ');
}
