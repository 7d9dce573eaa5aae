using System.Globalization;
using PeltaLin.Shared;

// Amounts are shown in the current culture; the shops are in Spain.
CultureInfo.CurrentCulture = new CultureInfo("es-ES");

// A delivery basket as a shop portal builds it: an address and two lines, one with a topping.
var basket = new OrderView
{
    DeliveryMethodSelected = DeliveryMethods.Delivery,
    Name = "Lucía Pérez",
    Mail = "lucia@example.com",
    Phone = "+34600111222",
    ShippingCosts = 2.50m,
    DiscountPercent = 10,
    DeliveryAddress = new AddressView { Line1 = "Calle Mayor 1", Line2 = "2º B", PostalCode = "28013", Town = "Madrid" },
    OrderLines =
    {
        new OrderLineView
        {
            ItemId = 1, Name = "Pizza margarita", Price = 9.00m, Quantity = 2,
            Toppings = { new OrderLineToppingView { ToppingId = 7, Name = "Extra de queso", Price = 1.50m, Quantity = 1 } },
        },
        new OrderLineView { ItemId = 2, Name = "Refresco", Price = 2.00m, Quantity = 1 },
    },
};

var result = new OrderViewValidator().Validate(basket);
Console.WriteLine(result.IsValid ? "The basket is valid." : "The basket has errors:");
foreach (var error in result.Errors)
{
    Console.WriteLine($"  {error.ErrorMessage}");
}

Order order = basket.ToOrder();
Console.WriteLine($"Subtotal: {order.GetSubTotal().ToStringWithCurrency()}");
Console.WriteLine($"Total: {order.GetTotalPrice().ToStringWithCurrency()}");
Console.WriteLine($"Total with shipping: {order.GetTotalPriceWhitShippingCosts().ToStringWithCurrency()}");
