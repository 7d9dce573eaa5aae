/*
 * One selectable time slot: its timestamp, a display hour string and whether it is already
 * occupied.
 */
using System;

namespace PeltaLin.Shared.View
{
    public class AvaliableTime
    {
        public DateTimeOffset HourDateTime { get; set; }
        public string Hour { get; set; }
        public bool IsOccupied { get; set; }
    }
}
