/*
 * Delivery address tied to an order through OrderId, with text lines and optional coordinates.
 * IsEmptyAddress tells a blank address apart from a filled one.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class Address: IdRestaurantModel
{
    public int OrderId { get; set; }
    
    public string Line1 { get; set; }

    public string Line2 { get; set; }

    public string PostalCode { get; set; }

    public string Town { get; set; }

    public double? Latitude { get; set; }

    public double? Longitude { get; set; }

    /// <summary>
    /// Returns true only if all four text fields are null or empty and both coordinates are null.
    /// Text made only of whitespace still counts as filled in.
    /// </summary>
    public bool IsEmptyAddress()
    {
        return string.IsNullOrEmpty(Line1) 
               && string.IsNullOrEmpty(Line2) 
               && string.IsNullOrEmpty(PostalCode) 
               && string.IsNullOrEmpty(Town) 
               && Latitude == null 
               && Longitude == null;
    }
}
