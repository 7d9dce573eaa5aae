/*
 * One dated slot of an event, with a display name and its own delivery and take-away flags.
 */
namespace PeltaLin.Shared.Responses
{
    public class ScheduleEventDateResponse
    {
        public DateTimeOffset EventDate { get; set; }
        public string EventDateName { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool TakeAwayAvaliable { get; set; }
    }
}
