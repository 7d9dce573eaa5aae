/*
 * Carries a postal address as four settable strings, with no checks.
 */
namespace PeltaLin.Shared
{
    public class AddressView
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string PostalCode { get; set; }
        public string Town { get; set; }
    }
}
