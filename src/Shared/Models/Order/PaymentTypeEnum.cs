/*
 * Declares a payment type enum without named members; its default is zero.
 */
namespace PeltaLin.Shared;

public enum PaymentTypeEnum
{
}
