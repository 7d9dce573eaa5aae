/*
 * Lists three ways an order reaches the customer; Delivery is zero, the default.
 */
namespace PeltaLin.Shared;

public enum DeliveryMethods
{
    Delivery,
    TakeAway,
    InLocal,
}
