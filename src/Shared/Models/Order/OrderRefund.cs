/*
 * Records a refund against an order with its amount, reason, payment type and time; RefundStripeId
 * is nullable, so a refund can be stored without a Stripe reference.
 */
using TaltaZa.Shared;
using TaltaZa.Shared.Abstract;
using System;

namespace PeltaLin.Shared
{
    public class OrderRefund : IdRestaurantModel
    {
        public int OrderId { get; set; }
        public decimal Amount { get; set; }
        public string Reason { get; set; }
        public string? RefundStripeId { get; set; }
        public PaymentTypeEnum PaymentType { get; set; }
        public DateTimeOffset RefundDate { get; set; }
    }
}
