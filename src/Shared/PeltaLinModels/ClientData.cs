/*
 * Customer profile for each restaurant. It holds an order count, total amount spent, first and
 * last order dates, contact and address fields, an optional birthday and a fiscal id. Its tags
 * link many-to-many with ClientTag.Clients.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class ClientData : IdRestaurantModel
{
    public int TotalOrder { get; set; }

    public string Mail { get; set; }

    public decimal TotalAmount { get; set; }

    public DateTimeOffset LastOrderDate { get; set; }

    public DateTimeOffset FirstOrderDate { get; set; }

    public ICollection<ClientTag> ClientTags { get; set; }

    public string Name { get; set; }

    public string Phone { get; set; }

    public string Line1 { get; set; }

    public string Line2 { get; set; }

    public string PostalCode { get; set; }

    public string Town { get; set; }

    public DateTimeOffset? DateBirthday { get; set; }

    public string FiscalId { get; set; }
}
