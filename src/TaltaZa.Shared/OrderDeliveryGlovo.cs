/*
 * Entity holding an optional contact name and phone number for one order, keyed by its own Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TaltaZa.Shared.Abstract;
using PeltaLin.Shared;

namespace TaltaZa.Shared;

public class OrderDeliveryGlovo
{
    [Key]
    public int Id { get; set; }

    [ForeignKey("Order")]
    public int OrderId { get; set; }

    public string? Name { get; set; }
    public string? PhoneNumber { get; set; }
}
