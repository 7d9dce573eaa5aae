/*
 * Holds a table reservation as the portal exchanges it: contact details, date, status, diner
 * count, consents, the chosen sale center, fee amounts, currency and payment selection.
 * ReservationViewValidator checks the name, phone and mail, and tests the phone pattern against
 * PhoneTrim rather than the raw PhoneNumber.
 */
using FluentValidation;
using PeltaLin.Resources.Validators;
using System;

namespace PeltaLin.Shared
{
    public class ReservationView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Mail { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Teléfono sin espacios antes o después
        /// </summary>
        public string? PhoneTrim => PhoneNumber?.Trim() ?? "";
        public DateTimeOffset ReservationDate { get; set; }
        public ReservationStatus Status { get; set; }
        public string? Comments { get; set; }
        public bool AcceptPolitics { get; set; }
        public int DinerNum { get; set; }
        public bool ComercialContactAcepted { get; set; }
        public string? CancelMessage { get; set; }
        public int? SaleCenterId { get; set; }
        public string? SaleCenterName { get; set; }
        public decimal Fee { get; set; }
        public decimal ReadyFee { get; set; }
        public string Currency { get; set; }
        public PayMethodsEnum PayMethodSelected { get; set; }

        public PaymentTypeEnum PaymentTypeEnum { get; set; }

    }
}
