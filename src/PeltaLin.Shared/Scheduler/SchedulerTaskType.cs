/*
 * Declares an enum with no named members; its default is zero.
 */
namespace PeltaLin.Shared.Scheduler;

public enum SchedulerTaskType
{
}
