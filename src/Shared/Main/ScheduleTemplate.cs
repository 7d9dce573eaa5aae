/*
 * One opening time band for a SettingDaysOfWeek entry, whose ScheduleTemplates collection holds
 * the other side of the link. Start and end times are split into hour and minute integers. The
 * remaining fields set per-channel availability, an order deadline, per-step order limits
 * (overall, take-away and delivery), a schedule extension in minutes and the slot frequency.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class ScheduleTemplate : IdRestaurantModel
    {
        public int SettingDaysOfWeekId { get; set; }
        public SettingDaysOfWeek SettingDaysOfWeek { get; set; }
        public int StartTimeHour { get; set; }
        public int StartTimeMinutes { get; set; }
        public int EndTimeHour { get; set; }
        public int EndTimeMinutes { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool ClickAndCollectAvaliable { get; set; }
        public bool InLocalAvaliable { get; set; }
        public int OrderDeadlineTime { get; set; }
        public int OrderLimitPerStep { get; set; }
        public int OrderLimitPerStepTakeAway { get; set; }
        public int OrderLimitPerStepDelivery { get; set; }
        public int ExtendScheduleInMinutes { get; set; }
        /// <summary>
        /// Frecuencia de huecos en el horario.
        /// </summary>
        public int TimeSlotFrequency { get; set; }
    }
}
