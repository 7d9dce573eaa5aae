/*
 * Represents one restaurant, mapped to the Restaurant table: an integer key plus a string guid and
 * a group id, address and contact fields with display names and validation, a RestaurantConfig
 * navigation, fiscal data, and ids, dates and amounts for the initial payment and subscription.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    [Table("Restaurant")]
    public class Restaurant
    {
        [Key]
        public int Id { get; set; }
        public string RestaurantGuid { get; set; }
        public int RestaurantsGroupId { get; set; }
        [Display(Name = "Nombre comercial")]
        public string Tradename { get; set; }
        /// <summary>
        /// A value that is null, empty or whitespace fails the Required check, and the validator
        /// then shows the given message; Display supplies the label used in forms.
        /// </summary>
        [Display(Name = "Calle")]
        [Required(ErrorMessage = "El campo es obligatorio.")]
        public string Street { get; set; }
        [Display(Name = "Localidad")]
        [Required(ErrorMessage = "El campo es obligatorio.")]
        public string Town { get; set; }
        /// <summary>
        /// DataType.PostalCode is only a metadata hint and does not check the format.
        /// </summary>
        [Display(Name = "Código postal")]
        [DataType(DataType.PostalCode)]
        [Required(ErrorMessage = "El campo es obligatorio.")]
        public string PostalCode { get; set; }
        [Required(ErrorMessage = "El campo es obligatorio.")]
        [Display(Name = "Provincia")]
        public string Province { get; set; }
        [Required(ErrorMessage = "El campo es obligatorio.")]
        [Display(Name = "País")]
        public string Pais { get; set; }
        [Display(Name = "Teléfono")]
        public string Phone { get; set; }
        /// <summary>
        /// EmailAddress checks the format only when a value is present; because the field is not
        /// Required, null passes.
        /// </summary>
        [EmailAddress]
        [Display(Name = "Email")]
        public string Email { get; set; }
        public string RestaurantUrl { get; set; }
        public string PortalUrl { get; set; }
        /// <summary>
        /// RestaurantConfig points back here through its RestaurantId and Restaurant properties.
        /// </summary>
        public RestaurantConfig RestaurantConfig { get; set; }


        // Datos fiscales
        public string CIF { get; set; }
        public string FiscalMail { get; set; }
        public string FiscalAddress { get; set; }
        public string FiscalPostalCode { get; set; }
        public string FiscalProvince { get; set; }
        public string FiscalTown { get; set; }
        public string FiscalCountry { get; set; }
        public string TaxName { get; set; }
        /// <summary>
        /// ApplicableTax and Retention are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string ApplicableTax { get; set; }
        public string Retention { get; set; }
        public DateTimeOffset DateCreate { get; set; }
        public string CommercialAssignedId { get; set; }

        public string InitialPaymentInvoiceId { get; set; }
        /// <summary>
        /// Non-nullable, so a value that was never set reads as DateTimeOffset.MinValue.
        /// </summary>
        public DateTimeOffset InitialPayment { get; set; }
        public decimal InitialPaymentAmount { get; set; }

        public string SubscriptionId { get; set; }
        public DateTimeOffset ActivityStartDate { get; set; } 

        public string? HoldedId { get; set; }
    }
}
