/*
 * Stores a queue entry of a given QueueType with a message text and its JSON payload.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class ErrorQueue : IdRestaurantModel
    {
        public QueueType QueueType { get; set; }
        public string Message { get; set; }
        public string JsonPayload { get; set; }
    }
}
