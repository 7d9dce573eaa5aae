/*
 * One reservation time band for a weekday setting, linked by SettingDaysOfWeekReservationId and by
 * reference. Its start, end and deadline times are each split into hour and minute integers. It
 * also holds a MinAhead value, a reservation fee, a StartingDinersToFee count and per-sale-center
 * configuration rows.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class ScheduleReservation : IdRestaurantModel
    {
        public int SettingDaysOfWeekReservationId { get; set; }
        public SettingDaysOfWeekReservation SettingDaysOfWeekReservation { get; set; }
        public string Name { get; set; }
        public int StartTimeHour { get; set; }
        public int StartTimeMinutes { get; set; }
        public int EndTimeHour { get; set; }
        public int EndTimeMinutes { get; set; }
        public int DeadLineTimeHour { get; set; }
        public int DeadLineEndTimeMinutes { get; set; }
        public int MinAhead { get; set; }
        public decimal ReservationFee { get; set; }
        public int StartingDinersToFee { get; set; }
        public virtual List<ReservationSaleCenterConfig> ReservationSaleCenterConfig { get; set; }
    }
}
