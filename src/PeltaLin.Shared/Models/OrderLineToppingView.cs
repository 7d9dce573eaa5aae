/*
 * Carries one topping chosen on an order line and converts to and from OrderLineTopping by copying
 * six fields. It also computes the topping's amount for one unit of the line, which
 * OrderLineView.GetTotalPrice sums before multiplying by the line quantity.
 */
namespace PeltaLin.Shared
{
    public class OrderLineToppingView
    {
        public OrderLineToppingView() { }


        /// <summary>
        /// Copies all six fields; the parameterless constructor instead leaves them at their
        /// defaults (0 or null).
        /// </summary>
        public OrderLineToppingView(OrderLineTopping orderLineTopping)
        {
            ToppingId = orderLineTopping.ToppingId;
            OrderLineId = orderLineTopping.OrderLineId;
            Name = orderLineTopping.Name;
            Price = orderLineTopping.Price;
            Quantity = orderLineTopping.Quantity;
            OrderLineToppingOrder = orderLineTopping.OrderLineToppingOrder;
        }
        public int ToppingId { get; set; }
        public int OrderLineId { get; set; }

        public string Name { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public int OrderLineToppingOrder { get; set; }

        public OrderLineTopping ToOrderLineTopping()
        {
            return new OrderLineTopping()
            {
                ToppingId = ToppingId,
                OrderLineId = OrderLineId,
                Name = Name,
                Price = Price,
                Quantity = Quantity,
                OrderLineToppingOrder = OrderLineToppingOrder,
            };
        }

        /// <summary>
        /// Topping quantity times its unit price, with the int quantity promoted to decimal; for
        /// example 2 × 0.75 gives 1.50.
        /// </summary>
        public decimal GetToppingLineTotal()
        {
            return Quantity * Price;
        }
    }
}
