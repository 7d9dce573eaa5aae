/*
 * Checks the price arithmetic that Order and OrderView both implement against the sample basket
 * worked out by hand, plus culture-formatted line totals and the amount a customer pays.
 */
using System.Globalization;
using PeltaLin.Shared;

namespace PeltaLin.Shared.Tests;

public class TotalsTests
{
    [Fact]
    public void OrderAndView_GiveTheSameTotalsWorkedOutByHand()
    {
        // Lines: (9 + 1.5 * 1) * 2 - 1 = 20 and 2 * 1 = 2.
        OrderView view = Samples.Basket();
        Order order = view.ToOrder();

        // The same expected tuple is checked against Order and OrderView, so a change to one
        // type's arithmetic must be made in the other too.
        foreach (var totals in new[]
        {
            (order.GetSubTotal(), order.GetTotalPrice(), order.GetTotalPriceWhitShippingCosts(), order.GetTotalDiscount()),
            (view.GetSubTotal(), view.GetTotalPrice(), view.GetTotalPriceWhitShippingCosts(), view.GetTotalDiscount()),
        })
        {
            // 22 - 10 % (2.2) + surcharges 1.5 - discount 3 = 18.3; shipping 2.5; discount 2.2 + 3, surcharges aside.
            Assert.Equal((22m, 18.3m, 20.8m, 5.2m), totals);
        }

        Assert.Equal(new[] { 20m, 2m }, order.OrderLines.Select(l => l.GetTotalPrice()));
        Assert.Equal(new[] { 20m, 2m }, view.OrderLines.Select(l => l.GetTotalPrice()));

        // With no percentage: 22 + 1.5 - 3 = 20.5; the 2.2 difference is 10 % of the subtotal 22,
        // not of the amount after surcharges and the fixed discount.
        order.DiscountPercent = 0;
        view.DiscountPercent = 0;
        Assert.Equal(20.5m, order.GetTotalPrice());
        Assert.Equal(20.5m, view.GetTotalPrice());
    }

    [Fact]
    public void LineTotals_AreFormattedInTheCurrentCulture()
    {
        CultureInfo.CurrentCulture = new CultureInfo("es-ES");
        OrderLineView view = Samples.Basket().OrderLines[0];

        Assert.Equal("20,00 €", Samples.Spaced(view.GetFormattedTotalPrice()));
        // 21 is the line before its discount of 1: (9 + 1.5) * 2.
        Assert.Equal("21,00 €", Samples.Spaced(view.GetFormattedTotalPriceWithoutDiscount()));
        Assert.Equal("20,00 €", Samples.Spaced(view.ToOrderLine().GetFormattedTotalPrice()));
    }

    [Fact]
    public void GetCustomerPayAmount_PrefersWhatTheCustomerPaid()
    {
        Order order = Samples.Basket().ToOrder();

        // With no CustomerPayAmount set, the total price of 18.3 is expected instead.
        Assert.Equal(18.3m, order.GetCustomerPayAmount());

        order.CustomerPayAmount = 25m;
        Assert.Equal(25m, order.GetCustomerPayAmount());
    }
}
