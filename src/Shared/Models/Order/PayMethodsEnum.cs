/*
 * Declares a pay method enum with no named members; only zero exists.
 */
namespace PeltaLin.Shared;

public enum PayMethodsEnum
{
}
