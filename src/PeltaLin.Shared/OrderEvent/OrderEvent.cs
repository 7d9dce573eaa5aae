/*
 * Database entity recording one event against an order: its kind, whether it blocks, when it
 * happened, and optional message and payload text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TaltaZa.Shared.Abstract;
using TaltaZa.Shared.Integrations;

namespace PeltaLin.Shared.OrderEvent
{
    public class OrderEvent
    {
        public OrderEventType Type { get; set; }

        [Key]
        public int Id { get; set; }

        [ForeignKey("Order")] public int OrderId { get; set; }

        public bool Blocking { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset together with the instant.
        /// </summary>
        public DateTimeOffset CreateTime { get; set; }

        public string? Message { get; set; }

        public string? Payload { get; set; }
    }
}
