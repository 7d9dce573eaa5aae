/*
 * Declares a cashflow type enum with no named members; only zero exists.
 */
namespace PeltaLin.Shared;

public enum CashflowType
{
}
