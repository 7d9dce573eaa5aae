/*
 * Configures one postal code with a minimum amount, delivery cost and free-from amount, a
 * collection of amount-based rules, and an IsDisabled flag with a message to go with it.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    public class PostalCodeConfiguration : IdRestaurantModel
    {
        [Required(ErrorMessage = "El campo es obligatorio")]
        [MaxLength(100)]
        [Display(Name = "Código postal")]
        public string PostalCode { get; set; }

        public string DisabledMessage { get; set; }

        /// <summary>
        /// decimal(8, 2) keeps two decimal places and six integer digits, so the largest storable
        /// value is 999999.99.
        /// </summary>
        [Column(TypeName = "decimal(8, 2)")]
        public decimal MinAmount { get; set; }

        [Column(TypeName = "decimal(8, 2)")]
        public decimal DeliveryCost { get; set; }

        [Column(TypeName = "decimal(8, 2)")]
        public decimal FreeFrom { get; set; }

        public ICollection<PostalCodeConfigurationRules> PostalCodeConfigurationRules { get; set; }

        public bool IsDisabled { get; set; }
    }
}
