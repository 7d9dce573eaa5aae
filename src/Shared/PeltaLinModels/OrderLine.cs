/*
 * Single order line with a unit price, a quantity, toppings and a line discount. Its GetTotalPrice
 * feeds Order.GetSubTotal.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class OrderLine : IdRestaurantModel
{
    public decimal GetBasePrice()
    {
        return Price;
    }

    /// <summary>
    /// Toppings are priced per unit, so their sum is multiplied by Quantity together with the base
    /// price. Discount is subtracted once from the whole line. Example: Price 8 and toppings
    /// totalling 2.5, with Quantity 3, give 31.5; minus Discount 1.5, the result is 30.
    /// </summary>
    public decimal GetTotalPrice()
    {
        var price = (GetBasePrice() + Toppings.Sum(t => t.GetTotal())) * Quantity;
        return price - Discount;
    }

    /// <summary>
    /// Formats the line total with the current culture's currency format.
    /// </summary>
    public string GetFormattedTotalPrice()
    {
        return GetTotalPrice().ToStringWithCurrency();
    }

    public int OrderId { get; set; }

    public int ItemId { get; set; }

    public string Name { get; set; }

    public decimal Price { get; set; }

    public int Quantity { get; set; }

    public int AgoraId { get; set; }

    public int FamilyId { get; set; }

    public decimal Discount { get; set; }

    public long OrderLineCreationId { get; set; }
    public string OrderLineCommandGroup { get; set; }
    public string OrderLinePrintingGroup { get; set; }

    public int CancelledOrderLineId { get; set; }

    public string? DeviceId { get; set; }

    public int FlowId { get; set; }
    public string FlowName { get; set; }
    public int FlowOrder { get; set; }
    
    public string Comment { get; set; }

    public List<OrderLineTopping> Toppings { get; set; } = new();
}
