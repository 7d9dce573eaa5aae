/*
 * One date within a ScheduleEvent, with its own name and delivery and take-away switches.
 * ScheduleEventId and the ScheduleEvent reference both point back to the parent, whose
 * ScheduleEventDates lists it.
 */
using TaltaZa.Shared.Abstract;
using System;

namespace PeltaLin.Shared
{
    public class ScheduleEventDate : IdRestaurantModel
    {
        public DateTimeOffset EventDate { get; set; }
        public string EventDateName { get; set; }
        public int ScheduleEventId { get; set; }
        public ScheduleEvent ScheduleEvent { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool TakeAwayAvaliable { get; set; }
    }
}
