/*
 * A scheduled event with its day, a pre-order selling window from StratPreOrderSell to
 * EndPreOrderSell, delivery and take-away switches, a minimum amount and its dates.
 * ScheduleEventDates starts as an empty list rather than null.
 */
using TaltaZa.Shared.Abstract;
using System;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class ScheduleEvent : IdRestaurantModel
    {
        public DateTimeOffset EventDay { get; set; }
        public DateTimeOffset StratPreOrderSell { get; set; }
        public DateTimeOffset EndPreOrderSell { get; set; }
        public string EventName { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool TakeAwayAvaliable { get; set; }
        public decimal MinAmount { get; set; }
        public List<ScheduleEventDate> ScheduleEventDates { get; set; } = new();
    }
}
