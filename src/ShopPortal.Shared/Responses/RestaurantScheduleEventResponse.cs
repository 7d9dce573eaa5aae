/*
 * One event: its day, pre-order sale window, name, available channels, minimum amount and the
 * event's dated slots.
 */
namespace PeltaLin.Shared.Responses
{

    public class RestaurantScheduleEventResponse
    {
        public int EventId { get; set; }

        public DateTimeOffset EventDay { get; set; }

        public DateTimeOffset StratPreOrderSell { get; set; }

        public DateTimeOffset EndPreOrderSell { get; set; }

        public string EventName { get; set; }

        public bool DeliveryAvaliable { get; set; }

        public bool TakeAwayAvaliable { get; set; }

        public decimal MinAmount { get; set; }


        /// <summary>
        /// The empty-array default keeps the slot list non-null when no slots are given.
        /// </summary>
        public IEnumerable<ScheduleEventDateResponse> ScheduleEventDates { get; set; } = Array.Empty<ScheduleEventDateResponse>();

    }
}
