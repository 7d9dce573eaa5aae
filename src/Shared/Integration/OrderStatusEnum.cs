/*
 * Declares an order status enum with no named members, so only zero exists.
 */
namespace PeltaLin.Shared.Integrations;

public enum OrderStatusEnum
{
}
