/*
 * Holds the progress of one restaurant sign-up, mapped to the RestaurantRegister table: the
 * required user email, company and address data, the step reached, the chosen systems and plan,
 * country and coordinates, and create and update times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    [Table("RestaurantRegister")]
    public class RestaurantRegister
    {
        [Key]
        public int Id { get; set; }
        [Required]
        public string UserEmail { get; set; }
        public string Email { get; set; }
        public string CompanyName { get; set; }
        public string RestaurantUrl { get; set; }
        public string Street { get; set; }
        public string Town { get; set; }
        public string PostalCode { get; set; }
        public string Province { get; set; }
        public string PhonePrefix { get; set; }
        public string Phone { get; set; }
        public int Step { get; set; } = 0;
        public bool OnlineOrderSystem { get; set; }
        public bool ReservationSystem { get; set; }
        public bool InLocalOrders { get; set; }
        public bool IsBasicPlan { get; set; }
        public bool IsProfessionalPlan { get; set; }
        public bool IsPremiumPlan { get; set; }

        /// <summary>
        /// Defaults to true, while the other system and plan flags start false.
        /// </summary>
        public bool DigitalMenuSystem { get; set; } = true;

        public string Country { get; set; }
        public string iso2 { get; set; }


        public DateTimeOffset CreateTime { get; set; }
        public DateTimeOffset LastUpdateTime { get; set; }
        /// <summary>
        /// The default of 1000 lies outside the valid latitude range (±90) and longitude range
        /// (±180), so a value still at 1000 is not a real position.
        /// </summary>
        public double lat { get; set; } = 1000;
        public double lng { get; set; } = 1000;

    }
}
