/*
 * Stores a queued JSON payload of a given QueueType with a count of retries left.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class PendingQueue : IdRestaurantModel
    {
        public QueueType QueueType { get; set; }
        public int RemainingRetry { get; set; }
        public string JsonPayload { get; set; }
    }
}
