/*
 * Links a restaurant to a Telegram chat id together with a minutes-in-advance value, mapped to the
 * RestaurantNotification table with its own key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    [Table("RestaurantNotification")]
    public class RestaurantNotification
    {
        [Key]
        public int Id { get; set; }
        public int RestaurantId { get; set; }
        public Restaurant Restaurant { get; set; }
        public long TelegramChatId { get; set; }
        public int MinutesInAdvance { get; set; }
    }
}
