/*
 * Reservation availability for one schedule as a three-level tree: the day, its bookable times,
 * and the diner capacity for each sale center at each time.
 */
namespace PeltaLin.Shared.Responses
{
    public class ReservationDayResponse
    {
        public string ScheduleName { get; set; }

        /// <summary>
        /// Not initialized, so it stays null until assigned.
        /// </summary>
        public List<ReservationTime> ReservationTimeList { get; set; }
    }

    public class ReservationTime
    {
        public string Name { get; set; }
        public DateTimeOffset HourDateTime { get; set; }
        /// <summary>
        /// Fee amount paired with the diner count held in StartingDinersToFee.
        /// </summary>
        public decimal ReservationFee { get; set; }
        public int StartingDinersToFee { get; set; }

        public List<ReservationTimeConfig> ReservationTimeConfigList { get; set; }
    }

    public class ReservationTimeConfig
    {
        public int SaleCenterId { get; set; }
        public int MaxDinerNum { get; set; }
        public int ReservedDinersInSaleCenter { get; set; }
    }
}
