/*
 * Checks both directions between the portal basket and the stored order: OrderView.ToOrder builds
 * an Order with every nested part, and the OrderView(Order) constructor rebuilds a view from it.
 * Each direction is tested with the full sample basket and again with parts missing. In those
 * cases the tests expect null sub-objects and empty strings, not exceptions. Mail is padded with
 * spaces in both directions to show that it is trimmed.
 */
using PeltaLin.Shared;

namespace PeltaLin.Shared.Tests;

public class OrderConversionTests
{
    [Fact]
    public void ToOrder_CarriesEveryPartOfTheBasket()
    {
        var basket = Samples.Basket();
        // The padding checks that ToOrder trims the mail; the assertion below expects the bare
        // address.
        basket.Mail = "  lucia@example.com ";

        Order order = basket.ToOrder();

        Assert.Equal("lucia@example.com", order.Mail);
        Assert.Equal(DeliveryMethods.Delivery, order.DeliveryMethodSelected);
        Assert.Equal(("Calle Mayor 1", "2º B", "28013", "Madrid"),
            (order.DeliveryAddress.Line1, order.DeliveryAddress.Line2, order.DeliveryAddress.PostalCode, order.DeliveryAddress.Town));
        // The sale location and business data views are expected to map field by field into their
        // order counterparts.
        Assert.Equal((3, "Mesa 5", "Terraza", 12),
            (order.OrderSaleLocation.IdSaleCenter, order.OrderSaleLocation.Name, order.OrderSaleLocation.NameSaleCenter, order.OrderSaleLocation.IdSaleLocation));
        Assert.Equal(("Pizzería Sol", "Calle Luna 2", "Gracias", 8),
            (order.OrderBusinessData.Name, order.OrderBusinessData.Address, order.OrderBusinessData.MailMessage, order.OrderBusinessData.BusinessDataId));
        Assert.Equal((10, 3m, 1.5m, 2.5m, "BIENVENIDA", 4, "EUR"),
            (order.DiscountPercent, order.Discount, order.Surcharges, order.ShippingCosts, order.CouponCode, order.PolygonZoneId, order.Currency));

        Assert.Equal(2, order.OrderLines.Count);
        var line = order.OrderLines[0];
        // Every line field is expected to be copied, including the command and printing group
        // names and the creation id 1001 that the delivery-cost and fixed-price promotions below
        // refer to.
        Assert.Equal((1, "Pizza margarita", 9m, 2, 1m, 6, 60, 1001L, "Cocina", "Horno"),
            (line.ItemId, line.Name, line.Price, line.Quantity, line.Discount, line.FamilyId, line.AgoraId, line.OrderLineCreationId, line.OrderLineCommandGroup, line.OrderLinePrintingGroup));
        var topping = Assert.Single(line.Toppings);
        Assert.Equal((7, "Extra de queso", 1.5m, 1, 1), (topping.ToppingId, topping.Name, topping.Price, topping.Quantity, topping.OrderLineToppingOrder));
        Assert.Empty(order.OrderLines[1].Toppings);

        // Each promotion kind lands in its own collection on the order; the NxM promotion keeps
        // its item list, whose creation id 1002 matches the second line.
        var nxm = Assert.Single(order.OrderPromotion);
        Assert.Equal((20, "2x1", 2m), (nxm.PromotionNxMId, nxm.Name, nxm.Discount));
        Assert.Equal(1002L, Assert.Single(nxm.OrderPromotionNxMItem).OrderLineCreationId);
        var deliveryCost = Assert.Single(order.OrderPromotionSetDeliveryCost);
        // The delivery-cost, fixed-price and free-from-X promotions are expected to keep their
        // name, amount and the creation id of the line they target.
        Assert.Equal((21, "Envío 1 €", 1m, 1001m), (deliveryCost.PromotionNxMId, deliveryCost.Name, deliveryCost.DeliveryCost, deliveryCost.OrderLineCreationId));
        var fixedPrice = Assert.Single(order.OrderPromotionSetFixedPrice);
        Assert.Equal((22, "Menú", 12m, 1001m), (fixedPrice.PromotionNxMId, fixedPrice.Name, fixedPrice.FixedPrice, fixedPrice.OrderLineCreationId));
        var freeFromX = Assert.Single(order.OrderPromotionFreeFromX);
        Assert.Equal((23, "Postre gratis", 1002m), (freeFromX.PromotionFreeFromXId, freeFromX.Name, freeFromX.OrderLineCreationId));
        var surcharge = Assert.Single(order.OrderProductSurcharges);
        Assert.Equal(("Envase", 0.5m), (surcharge.Name, surcharge.BasePrice));
    }

    [Fact]
    public void ToOrder_KeepsTheAddressOnlyForDeliveryAndLeavesMissingPartsEmpty()
    {
        var basket = Samples.Basket();
        // Switching to take-away is what drops the delivery address; the basket still has its
        // address filled in.
        basket.DeliveryMethodSelected = DeliveryMethods.TakeAway;
        basket.Mail = null;
        basket.Phone = null;
        basket.OrderSaleLocationView = null;
        basket.OrderBusinessDataView = null;

        Order order = basket.ToOrder();

        Assert.Null(order.DeliveryAddress);
        Assert.Null(order.OrderSaleLocation);
        Assert.Null(order.OrderBusinessData);
        // Null mail and phone on the basket are expected to become empty strings on the order, not
        // null.
        Assert.Equal("", order.Mail);
        Assert.Equal("", order.Phone);

        // The second case keeps delivery but removes the address, so a null address is expected
        // even for delivery.
        basket.DeliveryMethodSelected = DeliveryMethods.Delivery;
        basket.DeliveryAddress = null;
        Assert.Null(basket.ToOrder().DeliveryAddress);
    }

    [Fact]
    public void OrderView_ShowsAStoredOrderWithAllItsParts()
    {
        Order order = Samples.Basket().ToOrder();
        // The view is expected to expose the public id as both OrderId and OrderPublicId, and to
        // trim the padded mail.
        order.OrderPublicId = 5005;
        order.OrderGuid = "b7c1";
        order.Mail = " lucia@example.com ";

        var view = new OrderView(order);

        Assert.Equal((5005L, 5005L, "b7c1", "lucia@example.com"), (view.OrderId, view.OrderPublicId, view.OrderGuid, view.Mail));
        Assert.Equal((order.Name, order.Phone, order.DiscountPercent, order.Discount, order.Surcharges, order.ShippingCosts, order.Currency),
            (view.Name, view.Phone, view.DiscountPercent, view.Discount, view.Surcharges, view.ShippingCosts, view.Currency));
        Assert.Equal((order.DeliveryAddress.Line1, order.DeliveryAddress.Line2, order.DeliveryAddress.PostalCode, order.DeliveryAddress.Town),
            (view.DeliveryAddress.Line1, view.DeliveryAddress.Line2, view.DeliveryAddress.PostalCode, view.DeliveryAddress.Town));
        Assert.Equal((3, "Mesa 5", "Terraza", 12),
            (view.OrderSaleLocationView.IdSaleCenter, view.OrderSaleLocationView.Name, view.OrderSaleLocationView.NameSaleCenter, view.OrderSaleLocationView.IdSaleLocation));
        Assert.Equal(("Pizzería Sol", "Calle Luna 2", "Gracias", 8),
            (view.OrderBusinessDataView.Name, view.OrderBusinessDataView.Address, view.OrderBusinessDataView.MailMessage, view.OrderBusinessDataView.BusinessDataId));

        var line = view.OrderLines[0];
        Assert.Equal((1, "Pizza margarita", 9m, 2, 1m, 1001L, "Cocina", "Horno"),
            (line.ItemId, line.Name, line.Price, line.Quantity, line.Discount, line.OrderLineCreationId, line.OrderLineCommandGroup, line.OrderLinePrintingGroup));
        var topping = Assert.Single(line.Toppings);
        Assert.Equal((7, "Extra de queso", 1.5m, 1, 1), (topping.ToppingId, topping.Name, topping.Price, topping.Quantity, topping.OrderLineToppingOrder));
        Assert.Equal(2, view.OrderLines.Count);

        var nxm = Assert.Single(view.OrderPromotionNxMList);
        Assert.Equal((20, "2x1", 2m, 1002L), (nxm.PromotionNxMId, nxm.Name, nxm.Discount, Assert.Single(nxm.OrderPromotionNxMItem).OrderLineCreationId));
        var deliveryCost = Assert.Single(view.OrderPromotionSetDeliveryCostList);
        Assert.Equal((21, 1m, 1001m), (deliveryCost.PromotionNxMId, deliveryCost.DeliveryCost, deliveryCost.OrderLineCreationId));
        var fixedPrice = Assert.Single(view.OrderPromotionSetFixedPriceList);
        Assert.Equal((22, 12m, 1001m), (fixedPrice.PromotionNxMId, fixedPrice.FixedPrice, fixedPrice.OrderLineCreationId));
        Assert.Equal(23, Assert.Single(view.OrderPromotionFreeFromXList).PromotionFreeFromXId);
        Assert.Equal(("Envase", 0.5m), (view.OrderProductSurcharges[0].Name, view.OrderProductSurcharges[0].BasePrice));

        // OrderBusinessDataView can also be built from stored business data alone, and
        // ToOrderProductSurcharge is expected to carry the address across.
        var businessData = new OrderBusinessDataView(order.OrderBusinessData);
        Assert.Equal(("Pizzería Sol", 8), (businessData.Name, businessData.BusinessDataId));
        Assert.Equal("Calle Luna 2", businessData.ToOrderProductSurcharge().Address);
    }

    [Fact]
    public void OrderView_LeavesMissingPartsOfAStoredOrderEmpty()
    {
        Order order = Samples.Basket().ToOrder();
        // Removing the three optional sub-objects checks that the constructor copes with them
        // missing; each matching view part is expected to stay null.
        order.DeliveryAddress = null;
        order.OrderSaleLocation = null;
        order.OrderBusinessData = null;

        var view = new OrderView(order);

        Assert.Null(view.DeliveryAddress);
        Assert.Null(view.OrderSaleLocationView);
        Assert.Null(view.OrderBusinessDataView);
    }
}
