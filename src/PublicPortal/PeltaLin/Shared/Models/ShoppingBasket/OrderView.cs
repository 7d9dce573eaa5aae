/*
 * Maps a shopping-basket order between the persisted Order entity and the view model the portal
 * works with. The constructor that takes an Order copies the scalar fields and wraps each nested
 * collection element in its view type's constructor. ToOrder reverses the mapping through each
 * element's To... method. The price helpers derive a subtotal from the order lines, then apply the
 * percentage discount, surcharges, the fixed discount and shipping costs. OrderViewValidator
 * checks the contact and address fields according to the delivery method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    public class OrderView
    {
        /// <summary>
        /// Leaves every nested view and list at its empty initialized instance, so a new basket can
        /// be bound and filled without null checks.
        /// </summary>
        public OrderView()
        {
        }

        /// <summary>
        /// Builds the view from a loaded Order. Every collection on order (OrderLines,
        /// OrderPromotion, the three promotion lists and OrderProductSurcharges) is enumerated, so
        /// each must be non-null. order.Mail is trimmed, so it must be non-null too.
        /// </summary>
        public OrderView(Order order)
        {
            // OrderId is filled from OrderPublicId, so after this constructor both properties hold
            // the same value.
            OrderId = order.OrderPublicId;
            OrderGuid = order.OrderGuid;
            OrderPublicId = order.OrderPublicId;
            UserId = order.UserId;
            CreatedTime = order.CreatedTime;
            CreatedTimeUniversal = order.CreatedTimeUniversal;
            HourDateTime = order.hourDateTime;
            DeliveryMethodSelected = order.DeliveryMethodSelected;
            PayMethodSelected = order.PayMethodSelected;
            PaymentTypeEnum = order.PaymentTypeEnum;
            // A missing delivery address, sale location or business data becomes null here,
            // replacing the empty instance the property initializer created.
            DeliveryAddress = order.DeliveryAddress == null ? null : new AddressView() { Line1 = order.DeliveryAddress.Line1, Line2 = order.DeliveryAddress.Line2, PostalCode = order.DeliveryAddress.PostalCode, Town = order.DeliveryAddress.Town };
            OrderSaleLocationView = order.OrderSaleLocation == null ? null : new OrderSaleLocationView()
            { IdSaleCenter = order.OrderSaleLocation.IdSaleCenter, Name = order.OrderSaleLocation.Name, NameSaleCenter = order.OrderSaleLocation.NameSaleCenter, IdSaleLocation = order.OrderSaleLocation.IdSaleLocation };
            // Each loop wraps the entity elements in new view objects collected in new lists, so
            // the view never holds the order's own collection instances.
            List<OrderLineView> orderlineList = new();
            foreach (var orderline in order.OrderLines)
            {
                orderlineList.Add(new OrderLineView(orderline));
            }
            OrderLines = orderlineList;

            List<OrderPromotionNxMView> orderlinePromotNxMViewList = new();
            foreach(var orderPromotNxM in order.OrderPromotion)
            {
                orderlinePromotNxMViewList.Add(new OrderPromotionNxMView(orderPromotNxM));
            }
            OrderPromotionNxMList = orderlinePromotNxMViewList;

            List<OrderPromotionSetDeliveryCostView> orderPromotionSetDeliveryCostViewList = new();
            foreach (var orderPromotionSetDelCost in order.OrderPromotionSetDeliveryCost)
            {
                orderPromotionSetDeliveryCostViewList.Add(new OrderPromotionSetDeliveryCostView(orderPromotionSetDelCost));
            }
            OrderPromotionSetDeliveryCostList = orderPromotionSetDeliveryCostViewList;


            List<OrderPromotionSetFixedPriceView> orderPromotionSetFixPriceViewList = new();
            foreach (var orderPromotionSetFixedPrice in order.OrderPromotionSetFixedPrice)
            {
                orderPromotionSetFixPriceViewList.Add(new OrderPromotionSetFixedPriceView(orderPromotionSetFixedPrice));
            }
            OrderPromotionSetFixedPriceList = orderPromotionSetFixPriceViewList;


            List<OrderPromotionFreeFromXView> orderPromotionFreeFromXViewList = new();
            foreach (var orderPromotionFreeFromX in order.OrderPromotionFreeFromX)
            {
                orderPromotionFreeFromXViewList.Add(new OrderPromotionFreeFromXView(orderPromotionFreeFromX));
            }
            OrderPromotionFreeFromXList = orderPromotionFreeFromXViewList;


            List<OrderProductSurchargeView> orderProductSurchargesViewList = new();
            foreach (var orderProductSurcharge in order.OrderProductSurcharges)
            {
                orderProductSurchargesViewList.Add(new OrderProductSurchargeView(orderProductSurcharge));
            }
            OrderProductSurcharges = orderProductSurchargesViewList;

            OrderBusinessDataView = order.OrderBusinessData == null ? null : new OrderBusinessDataView()
            { Address = order.OrderBusinessData.Address, Name = order.OrderBusinessData.Name, MailMessage = order.OrderBusinessData.MailMessage , BusinessDataId = order.OrderBusinessData.BusinessDataId};

            IsASAP = order.IsASAP;
            // Trimmed on the way in; ToOrder trims again on the way out.
            Mail = order.Mail.Trim();
            Phone = order.Phone;
            Comment = order.Comment;
            CouponCode = order.CouponCode;
            Name = order.Name;
            DiscountPercent = order.DiscountPercent;
            Discount = order.Discount;
            ComercialContactAcepted = order.ComercialContactAcepted;
            ShippingCosts = order.ShippingCosts;
            IsCancel = order.IsCancel;
            PaidOut = order.PaidOut;
            Confirmed = order.Confirmed;
            Delay = order.Delay;
            IsOpen = order.IsOpen;
            Delivered = order.Delivered;
            NumberDiners = order.NumberDiners;
            FriendlyCode = order.FriendlyCode;
            Surcharges = order.Surcharges;
            ScheduleEventId = order.ScheduleEventId;
            ScheduleEventHour = order.ScheduleEventHour;
            IsEvent = order.IsEvent;
            PolygonZoneId = order.PolygonZoneId;
            Currency = order.Currency;
        }
        /// <summary>
        /// These initializers give a new view an address, a location, lists and business data to
        /// bind to. The Order constructor may still replace the single objects with null.
        /// </summary>
        public AddressView DeliveryAddress { get; set; } = new();
        public OrderSaleLocationView OrderSaleLocationView { get; set; } = new();
        public List<OrderLineView> OrderLines { get; set; } = new();
        public List<OrderPromotionNxMView> OrderPromotionNxMList { get; set; } = new();
        public List<OrderPromotionSetDeliveryCostView> OrderPromotionSetDeliveryCostList { get; set; } = new();
        public List<OrderPromotionSetFixedPriceView> OrderPromotionSetFixedPriceList { get; set; } = new();
        public List<OrderPromotionFreeFromXView> OrderPromotionFreeFromXList { get; set; } = new();

        public List<OrderProductSurchargeView> OrderProductSurcharges { get; set; } = new();
        
        public OrderBusinessDataView OrderBusinessDataView { get; set; } = new();
        public long OrderId { get; set; }
        public string OrderGuid { get; set; }
        public long OrderPublicId { get; set; }
        public string? FriendlyCode { get; set; }
        public string? UserId { get; set; }
        public DateTimeOffset CreatedTime { get; set; }
        public DateTimeOffset CreatedTimeUniversal { get; set; }
        /// <summary>
        /// Copied from the entity's lowercase hourDateTime member and written back to it in
        /// ToOrder.
        /// </summary>
        public DateTimeOffset HourDateTime { get; set; }
        public DeliveryMethods DeliveryMethodSelected { get; set; }
        public PayMethodsEnum PayMethodSelected { get; set; }

        public PaymentTypeEnum PaymentTypeEnum { get; set; }
        public bool IsASAP { get; set; }
        public string? Mail { get; set; }
        public string? Phone { get; set; }
        /// <summary>
        /// Teléfono sin espacios antes o después.
        /// </summary>
        public string? PhoneTrim => Phone?.Trim() ?? "";
        
        public string? Comment { get; set; }
        public string? CouponCode { get; set; }
        public decimal Discount { get; set; }
        public string? Name { get; set; }
        public int DiscountPercent { get; set; }
        public bool ComercialContactAcepted { get; set; }
        public decimal ShippingCosts { get; set; }
        public bool IsCancel { get; set; }
        public bool PaidOut { get; set; }
        public int Confirmed { get; set; }
        public int Delay { get; set; }
        public bool IsOpen { get; set; }
        public bool Delivered { get; set; }
        public int NumberDiners { get; set; }
        public decimal Surcharges { get; set; }

        /// <summary>
        /// Sums GetTotalPrice over every order line; an empty OrderLines gives 0.
        /// </summary>
        public decimal GetSubTotal()
        {
            return OrderLines.Sum(p => p.GetTotalPrice());
        }

        /// <summary>
        /// Subtotal minus the percentage discount, plus Surcharges, minus the fixed Discount.
        /// Example: subtotal 40, DiscountPercent 10, Surcharges 2 and Discount 5 give 40 - 4 + 2 -
        /// 5 = 33. The percentage applies only to the subtotal, never to surcharges, and a percent
        /// of zero or below applies nothing. GetSubTotal is evaluated twice.
        /// </summary>
        public decimal GetTotalPrice()
        {
            return (GetSubTotal() - (DiscountPercent > 0 ? GetSubTotal() * ((decimal)DiscountPercent / 100) : 0) + Surcharges) - Discount;
        }

        /// <summary>
        /// Adds ShippingCosts after every discount, so the percentage never reduces shipping. With
        /// the example above and shipping of 3, the result is 36.
        /// </summary>
        public decimal GetTotalPriceWhitShippingCosts()
        {
            return GetTotalPrice() + ShippingCosts;
        }

        /// <summary>
        /// Recovers the total savings as the undiscounted amount minus the final price. In the
        /// example, 40 + 2 - 33 = 9, which is the 4 from the percentage plus the fixed 5.
        /// </summary>
        public decimal GetTotalDiscount()
        {
            return GetSubTotal() + Surcharges - GetTotalPrice();
        }
        public int ScheduleEventId { get; set; }
        public string? ScheduleEventHour { get; set; }
        public bool IsEvent { get; set; }
        public int PolygonZoneId { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Builds a new Order entity from the view. It does not copy identity or status fields such
        /// as OrderGuid, OrderPublicId, UserId, CreatedTime, IsCancel, PaidOut, Confirmed, Delay,
        /// IsOpen or Delivered, so those keep whatever Order assigns them. The delivery address is
        /// kept only when the method is Delivery and an address is present. Mail is trimmed, and a
        /// null Mail or Phone becomes an empty string. Each nested list is converted element by
        /// element, so none of the lists may be null.
        /// </summary>
        public Order ToOrder()
        {
            return new Order()
            {
                hourDateTime = HourDateTime,
                DeliveryMethodSelected = DeliveryMethodSelected,
                PayMethodSelected = PayMethodSelected,
                PaymentTypeEnum = PaymentTypeEnum,
                DeliveryAddress = DeliveryMethodSelected is not DeliveryMethods.Delivery || DeliveryAddress == null ? null : new Address() { Line1 = DeliveryAddress.Line1, Line2 = DeliveryAddress.Line2, PostalCode = DeliveryAddress.PostalCode, Town = DeliveryAddress.Town},
                PolygonZoneId = PolygonZoneId,
                Currency = Currency,
                OrderSaleLocation = OrderSaleLocationView == null ? null : new OrderSaleLocation()
                { IdSaleCenter = OrderSaleLocationView.IdSaleCenter, Name = OrderSaleLocationView.Name, NameSaleCenter = OrderSaleLocationView.NameSaleCenter, IdSaleLocation = OrderSaleLocationView.IdSaleLocation },
                OrderLines = OrderLines.Select(p => p.ToOrderLine()).ToList(),
                OrderPromotion = OrderPromotionNxMList.Select(p => p.ToOrderPromotionNxM()).ToList(),
                OrderPromotionSetDeliveryCost = OrderPromotionSetDeliveryCostList.Select(p => p.ToOrderPromotionSetDeliveryCost()).ToList(),
                OrderPromotionSetFixedPrice = OrderPromotionSetFixedPriceList.Select(p => p.ToOrderPromotionSetFixedPrice()).ToList(),
                OrderPromotionFreeFromX = OrderPromotionFreeFromXList.Select(p => p.ToOrderPromotionFreeFromX()).ToList(),
                OrderProductSurcharges = OrderProductSurcharges.Select(p => p.ToOrderProductSurcharge()).ToList(),
                OrderBusinessData = OrderBusinessDataView == null ? null: new OrderBusinessData() 
                { Address = OrderBusinessDataView.Address, Name = OrderBusinessDataView.Name, MailMessage = OrderBusinessDataView.MailMessage, BusinessDataId = OrderBusinessDataView.BusinessDataId },
                IsASAP = IsASAP,
                Mail = Mail!=null ? Mail.Trim() : "",
                Phone = Phone != null ? Phone : "",
                Comment = Comment,
                CouponCode = CouponCode,
                Name = Name,
                DiscountPercent = DiscountPercent,
                Discount = Discount,
                ComercialContactAcepted = ComercialContactAcepted,
                ShippingCosts = ShippingCosts,
                NumberDiners = NumberDiners,
                FriendlyCode = FriendlyCode,
                Surcharges= Surcharges,
                ScheduleEventId= ScheduleEventId,
                ScheduleEventHour=ScheduleEventHour,
                IsEvent=IsEvent
            };
        }
    }
}
