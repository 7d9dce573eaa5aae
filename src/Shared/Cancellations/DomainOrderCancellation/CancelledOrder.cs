/*
 * Row holding an order's OrderId and IntegrationOrigin, placed first in column order, with a
 * Cancelled flag, a required Context text and a [Timestamp] row version.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PeltaLin.Shared.Integrations;

namespace WebHookServer.Model;

public class CancelledOrder
{
    [Column(Order = 1)]
    public string OrderId { get; set; }
    [Column(Order = 2)]
    public IntegrationOrigin Origin { get; set; }
    public bool Cancelled { get; set; }
    [Required]
    public string Context { get; set; }
    [Timestamp]
    public byte[] TimeStamp { get; set; }
}
