/*
 * Reservation counterpart of SettingDaysOfWeek, holding a weekday, an open flag and that day's
 * ScheduleReservations, each of which links back by id.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class SettingDaysOfWeekReservation : IdRestaurantModel
    {
        public int Weekday { get; set; }
        public bool IsOpen { get; set; }
        public ICollection<ScheduleReservation> ScheduleReservations { get; set; }
    }
}
