/*
 * Holds one reservation: who booked and how to reach them, the date, the diner count, status,
 * notes and consents, an optional sale center, and payment data such as fee, currency, chosen
 * method and a Stripe session id, plus a list of Redsys payments.
 */
using Microsoft.EntityFrameworkCore;
using TaltaZa.Shared;
using TaltaZa.Shared.Abstract;
using System;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class Reservation : IdRestaurantModel
    {
        public string ReservationGuid { get; set; }

        public string Name { get; set; }

        public string Mail { get; set; }

        public string PhoneNumber { get; set; }

        public DateTimeOffset ReservationDate { get; set; }

        public ReservationStatus Status { get; set; }

        public string Comments { get; set; }
        public bool AcceptPolitics { get; set; }

        public int DinerNum { get; set; }
        public bool ComercialContactAcepted { get; set; }
        public string CancelMessage { get; set; }
        public string RestaurantNote { get; set; }
        public bool IsOpen { get; set; }
        public DateTimeOffset? IsOpenTime { get; set; }
        /// <summary>
        /// Nullable, so a reservation can exist without a sale center; SaleCenterName sits beside
        /// it as plain text.
        /// </summary>
        public int? SaleCenterId { get; set; }
        public string SaleCenterName { get; set; }


        #region Pay

        public bool IsNotReady { get; set; }
        public bool IsTestMode { get; set; }
        public decimal Fee { get; set; }
        public decimal ReadyFee { get; set; }
        public string Currency { get; set; }
        public PayMethodsEnum PayMethodSelected { get; set; }
        public PaymentTypeEnum PaymentTypeEnum { get; set; }
        public string StripeSessionId { get; set; }
        #endregion


        #region Navigations

        public string RedsysReservationLocalicer { get; set; }

        /// <summary>
        /// Declared virtual so that EF Core lazy-loading proxies, when enabled, can override it and
        /// load the payments on first access.
        /// </summary>
        public virtual List<ReservationRedsysPay> ReservationRedsysPay { get; set; }

        #endregion
    }
}
