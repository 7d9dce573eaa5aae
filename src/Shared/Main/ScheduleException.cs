/*
 * A time range from StratException to EndException with availability switches for delivery, click
 * and collect and in local, plus a custom close message.
 */
using TaltaZa.Shared.Abstract;
using System;

namespace PeltaLin.Shared
{
    public class ScheduleException : IdRestaurantModel
    {
        public DateTimeOffset StratException { get; set; }
        public DateTimeOffset EndException { get; set; }
        public bool DeliveryAvaliable { get; set; }
        public bool ClickAndCollectAvaliable { get; set; }
        public bool InLocalAvaliable { get; set; }
        public string CustomCloseMessage { get; set; }
    }
}
