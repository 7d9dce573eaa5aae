/*
 * Holds a restaurant's public identity and contact data: trade name, a postal address split into
 * street, town, postal code, province and Pais, plus phone and email.
 */
namespace PeltaLin.Shared
{
    public class RestaurantView
    {

        public int Id { get; set; }
        public string Tradename { get; set; }
        public string Street { get; set; }
        public string Town { get; set; }
        public string PostalCode { get; set; }
        public string Province { get; set; }
        public string Pais { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

    }
}
