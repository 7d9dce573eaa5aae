/*
 * View of one order line that mirrors OrderLine, converts both ways including its toppings, and
 * prices the line. The OrderLine constructor and ToOrderLine each rebuild the topping list item by
 * item through OrderLineToppingView, so view and entity never share topping objects. Pricing flows
 * from GetBasePrice into GetTotalPrice, and both formatted getters go through GetTotalPrice.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PeltaLin.Shared
{
    public class OrderLineView
    {
        public OrderLineView()
        {
            // A new line takes the current Unix time in milliseconds as its creation id; the
            // promotion views in this namespace carry a field of the same name.
            OrderLineCreationId = DateTimeOffset.Now.ToUnixTimeMilliseconds();
        }

        public OrderLineView(OrderLine orderLine)
        {
            ItemId = orderLine.ItemId;
            Name = orderLine.Name;
            Price = orderLine.Price;
            Quantity = orderLine.Quantity;
            AgoraId = orderLine.AgoraId;
            FamilyId = orderLine.FamilyId;
            // Iterating orderLine.Toppings needs a non-null collection; an empty one yields an
            // empty Toppings list.
            List<OrderLineToppingView> orderLineToppings = new();
            foreach (var item in orderLine.Toppings)
            {
                orderLineToppings.Add(new OrderLineToppingView(item));
            }
            Toppings = orderLineToppings;
            OrderLineCreationId = orderLine.OrderLineCreationId;
            Discount = orderLine.Discount;
            OrderLineCommandGroup = orderLine.OrderLineCommandGroup;
            OrderLinePrintingGroup = orderLine.OrderLinePrintingGroup;

        }


        public int OrderId { get; set; }
        public int ItemId { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public int AgoraId { get; set; }
        public int FamilyId { get; set; }
        public decimal Discount { get; set; }
        public bool PromotionApplied { get; set; }
        public long OrderLineCreationId { get; set; }
        public List<OrderLineToppingView> Toppings { get; set; } = new();
        public string OrderLineCommandGroup { get; set; }
        public string OrderLinePrintingGroup { get; set; }

        public decimal GetBasePrice()
        {
            return Price;
        }
        public decimal GetTotalPrice()
        {
            // Topping totals are added per unit before multiplying by Quantity, while Discount is
            // subtracted once from the whole line: Price 5, toppings totalling 1, Quantity 3 and
            // Discount 2 give (5 + 1) × 3 − 2 = 16.
            return (GetBasePrice() + Toppings.Sum(t => t.GetToppingLineTotal())) * Quantity - Discount;
        }

        public string GetFormattedTotalPrice()
        {
            return GetTotalPrice().ToStringWithCurrency();
        }

        public string GetFormattedTotalPriceWithoutDiscount()
        {
            // Adds Discount back onto the discounted total, so the example above yields 18 before
            // formatting.
            return (GetTotalPrice() + Discount).ToStringWithCurrency();
        }

        public OrderLine ToOrderLine()
        {
            OrderLine orderLine = new();
            orderLine.ItemId = ItemId;
            orderLine.Name = Name;
            orderLine.Price = Price;
            orderLine.Quantity = Quantity;
            orderLine.AgoraId = AgoraId;
            orderLine.FamilyId = FamilyId;

            // Builds a new list of converted toppings, so changing the returned entity's toppings
            // leaves this view's list untouched.
            List<OrderLineTopping> orderLineToppings = new();
            foreach (var item in Toppings)
            {
                orderLineToppings.Add(item.ToOrderLineTopping());
            }
            orderLine.Toppings = orderLineToppings;
            orderLine.OrderLineCreationId = OrderLineCreationId;
            orderLine.Discount = Discount;
            orderLine.OrderLineCommandGroup = OrderLineCommandGroup;
            orderLine.OrderLinePrintingGroup = OrderLinePrintingGroup;

            return orderLine;
        }
    }
}
