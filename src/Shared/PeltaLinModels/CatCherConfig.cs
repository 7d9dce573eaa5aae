/*
 * Holds a restaurant's AppId, AppSecret and LocationId settings as strings.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class CatCherConfig : IdRestaurantModel
{
    public string AppId { get; set; }
    public string AppSecret { get; set; }
    public string LocationId { get; set; }
}
