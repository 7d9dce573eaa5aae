/*
 * Records one TPV shift: start and end times, the waiters who opened and closed it, inflows and
 * outflows, the initial amount, theoretical and final cash, dataphone and online amounts, the
 * remaining amount, and observations.
 */
using TaltaZa.Shared;
using TaltaZa.Shared.Abstract;
using System;

namespace PeltaLin.Shared
{
    public class ShiftTpv : IdRestaurantModel
    {
        public string Guid { get; set; }
        /// <summary>
        /// Every date and amount on the shift is nullable, so any of them can be left unset.
        /// </summary>
        public DateTimeOffset? StartDate { get; set; }
        public DateTimeOffset? EndingDate { get; set; }

        public int? WaiterIdInitial { get; set; }
        public string WaiterNameInitial { get; set; }

        public int? WaiterIdFinall { get; set; }
        public string WaiterNameFinal { get; set; }

        public decimal? Inflows { get; set; }
        public decimal? Outflows { get; set; }

        public decimal? InitialAmount { get; set; }

        public decimal? TheoricCashAmount { get; set; }
        public decimal? TheoricDataphoneAmount { get; set; }

        public decimal? FinalOnlineAmount { get; set; }
        public decimal? FinalAmount { get; set; }
        public decimal? FinalDataphoneAmount { get; set; }
        public decimal? RemainingAmount { get; set; }
        public string Observations { get; set; }
        public string? DeviceId { get; set; }
    }
}
