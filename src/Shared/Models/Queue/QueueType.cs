/*
 * Declares a queue type enum with no named members; only zero exists.
 */
namespace PeltaLin.Shared;

public enum QueueType
{
}
