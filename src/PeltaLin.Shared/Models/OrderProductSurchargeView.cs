/*
 * Carries a surcharge's name and base price, copied in from OrderProductSurcharge by the
 * constructor and back out into a new instance by ToOrderProductSurcharge.
 */
namespace PeltaLin.Shared
{
    public class OrderProductSurchargeView
    {
        public OrderProductSurchargeView() { }

        public OrderProductSurchargeView(OrderProductSurcharge orderProductSurcharge)
        {
            BasePrice = orderProductSurcharge.BasePrice;
            Name = orderProductSurcharge.Name;
        }

        public string Name { get; set; }
        public decimal BasePrice { get; set; }

        public OrderProductSurcharge ToOrderProductSurcharge() 
        {
            return new()
            {
                BasePrice = BasePrice,
                Name = Name,
            };
        }
    }
}
