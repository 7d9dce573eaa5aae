/*
 * Log row for one integration exchange: origin, type, status, an optional message, and the request
 * and response class names with their JSON bodies.
 */
using TaltaZa.Shared.Abstract;
using TaltaZa.Shared.Integrations;
using PeltaLin.Shared.Integrations;

namespace PeltaLin.Shared.EventLog;

public class EventStatusLog : IdRestaurantModel
{
    public IntegrationOrigin Origin { get; set; }
    public EventType Type { get; set; }
    public EventStatus Status { get; set; }
    public string? Message { get; set; }
    public string? RequestClass { get; set; }
    public string? RequestBodyJson { get; set; }
    public string? ResponseClass { get; set; }
    public string? ResponseBodyJson { get; set; }
    /// <summary>
    /// DateTime carries no offset, so its UTC meaning rests on whoever sets it.
    /// </summary>
    public DateTime UtcTimeStamp { get; set; }
}
