/*
 * Holds per-restaurant reservation settings (maximum group size, a custom message and a Google
 * Maps switch), mapped to the ReservationRestaurantConfig table with its own key.
 */
using TaltaZa.Shared.Abstract;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    [Table("ReservationRestaurantConfig")]
    public class ReservationRestaurantConfig
    {
        [Key]
        public int ReservationRestaurantConfigId { get; set; }

        public int MaxGroupSize { get; set; }

        public int RestaurantId { get; set; }

        public string CustomReservationMessage { get; set; }

        public bool IntegrationGoogleMaps { get; set; }
    }
}
