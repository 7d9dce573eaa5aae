/*
 * Scheduled task row holding a task kind and payload text, on top of IdRestaurantModel's members.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared.Scheduler
{
    public class SchedulerTask : IdRestaurantModel
    {
        public string JsonPayload { get; set; }
        public SchedulerTaskType TaskType { get; set; }
    }
}
