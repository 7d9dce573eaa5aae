/*
 * Holds one payment against an order, linked by OrderId; Amount and MoneyDelivered are separate
 * decimals, and DeviceId is the only nullable reference field.
 */
using TaltaZa.Shared;
using TaltaZa.Shared.Abstract;
using System;

namespace PeltaLin.Shared
{
    public class OrderPayment : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public PaymentTypeEnum PaymentTypeEnum { get; set; }
        public decimal Amount { get; set; }
        public decimal MoneyDelivered { get; set; }
        public bool Canceled { get; set; }
        public DateTimeOffset PaymentDate { get; set; }
        public string? DeviceId { get; set; }
    }
}
