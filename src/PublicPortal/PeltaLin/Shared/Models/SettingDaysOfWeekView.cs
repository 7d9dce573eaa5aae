/*
 * Per-weekday settings of a restaurant: whether it opens that day, whether ASAP ordering is
 * available, with a separate take-away flag, and the schedule templates for that day.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class SettingDaysOfWeekView : IdRestaurantModel
    {
        public int Weekday { get; set; }
        public bool IsOpen { get; set; }
        
        public bool IsASAPAvailable { get; set; }
        public bool IsASAPAvailableTakeAway { get; set; }
        public ICollection<ScheduleTemplate> ScheduleTemplates { get; set; }
    }
}
