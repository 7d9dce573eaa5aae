/*
 * Business profile derived from GuidRestaurantModel rather than IdRestaurantModel. It holds a
 * name, address lines with optional coordinates, and mail message and template texts for new and
 * confirmed orders.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class BusinessData : GuidRestaurantModel
{
    public string Name { get; set; }
    
    public string Line1 { get; set; }

    public string Line2 { get; set; }

    public string PostalCode { get; set; }

    public string Town { get; set; }

    public double? Latitude { get; set; }

    public double? Longitude { get; set; }

    public string MailMessage { get; set; }

    public string NewOrderMailTemplate { get; set; }

    public string ConfirmedOrderMailTemplate { get; set; }
}
