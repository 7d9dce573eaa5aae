/*
 * Availability for one day: whether the restaurant is open, which channels are available or
 * currently open, the ASAP options, selectable times, and cooking and delivery times.
 */
using PeltaLin.Shared.View;

namespace PeltaLin.Shared.Responses
{
    public class RestaurantScheduleDayConfigResponse
    {
        public DateTimeOffset DateOfDay { get; set; }
        public bool IsOpen { get; set; }

        public bool TakeAwayAvaliable { get; set; }
        /// <summary>
        /// The time lists stay null until assigned.
        /// </summary>
        public List<AvaliableTime> TakeAwayAvailablesHours { get; set; }

        public bool IsDeliveryCurrentlyOpen { get; set; }
        public bool IsTakeAwayCurrentlyOpen { get; set; }
    

        public bool DeliveryAvaliable { get; set; }
        public bool InLocalAvaliable { get; set; }
        
        

        public bool IsASAPAvailable { get; set; }

        public bool IsASAPAvailableTakeAway { get; set; }

       
        public List<AvaliableTime> DeliveryAvailablesHours { get; set; }

        /// <summary>
        /// Plain ints, with no unit fixed here.
        /// </summary>
        public int CookingTime { get; set; }
        public int DeliveryTime { get; set; }
    }
}
