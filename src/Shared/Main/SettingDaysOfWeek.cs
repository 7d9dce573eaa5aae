/*
 * Per-weekday settings: an open flag, cooking and delivery times, pre-order days, two ASAP
 * switches (one for take-away) and the day's ScheduleTemplates. Weekday is a plain int with no
 * range enforced here.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class SettingDaysOfWeek : IdRestaurantModel
    {
        public int Weekday { get; set; }
        public bool IsOpen { get; set; }
        public int CookingTime { get; set; }
        public int DeliveryTime { get; set; }
        public int DaysPreOrder { get; set; }
        public bool IsASAPAvailable { get; set; }
        public bool IsASAPAvailableTakeAway { get; set; }
        public ICollection<ScheduleTemplate> ScheduleTemplates { get; set; }
    }
}
