/*
 * Named, colored customer tag. Clients is the other side of ClientData.ClientTags.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class ClientTag : IdRestaurantModel
{
    public string Name { get; set; }
    public string Description { get; set; }
    public string Color { get; set; }
    public ICollection<ClientData> Clients { get; set; }
}
