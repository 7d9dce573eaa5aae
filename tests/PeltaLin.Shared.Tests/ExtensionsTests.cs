/*
 * Checks the shared extension helpers in two ways: currency and date formatting under the es-ES
 * culture, and a JSON round-trip copy of a promotion whose item points back to the promotion.
 */
using System.Globalization;
using PeltaLin.Shared;

namespace PeltaLin.Shared.Tests;

public class ExtensionsTests
{
    [Fact]
    public void CurrencyAndDates_FollowTheCurrentCulture()
    {
        // Setting CurrentCulture first makes every formatting call below use Spanish separators,
        // day-first dates and the euro symbol; the expected strings depend on it.
        CultureInfo.CurrentCulture = new CultureInfo("es-ES");
        var date = new DateTimeOffset(2026, 12, 10, 14, 5, 30, TimeSpan.FromHours(1));

        Assert.Equal("12,50 €", Samples.Spaced(12.5m.ToStringWithCurrency()));
        Assert.Equal("12,50 €", Samples.Spaced(12.5d.ToStringWithCurrency()));
        Assert.Equal("12,50 €", Samples.Spaced(12.5f.ToStringWithCurrency()));
        Assert.Equal("EUR", CultureInfo.CurrentCulture.GetISOCurrencySymbol());
        Assert.Equal("€", CultureInfo.CurrentCulture.GetCurrencySymbol());
        Assert.Equal(("10/12/2026", "14:05", "14:05:30"), (date.ToShortDateString(), date.ToShortTimeString(), date.ToLongTimeString()));
        Assert.Equal("jueves, 10 de diciembre de 2026", date.ToLongDateString());
    }

    [Fact]
    public void CloneWithJson_CopiesAGraphWithBackReferences()
    {
        var promotion = new OrderPromotionNxM { PromotionNxMId = 20, Name = "2x1", Discount = 2m };
        // The item references its own promotion, so the copy must handle that cycle; the test
        // expects separate objects for both the promotion and its item, with their fields kept.
        promotion.OrderPromotionNxMItem.Add(new OrderPromotionNxMItem { OrderPromotionNxM = promotion, OrderLineCreationId = 1002 });

        var clone = promotion.CloneWithJson();

        Assert.NotSame(promotion, clone);
        Assert.Equal((20, "2x1", 2m), (clone.PromotionNxMId, clone.Name, clone.Discount));
        var item = Assert.Single(clone.OrderPromotionNxMItem);
        Assert.NotSame(promotion.OrderPromotionNxMItem[0], item);
        Assert.Equal(1002L, item.OrderLineCreationId);
    }
}
