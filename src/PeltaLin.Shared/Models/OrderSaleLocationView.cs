/*
 * Flat view of a sale location with its id, name, location id and an optional sale center, whose
 * id is nullable.
 */
namespace PeltaLin.Shared
{
    public class OrderSaleLocationView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? IdSaleCenter { get; set; }
        public string NameSaleCenter { get; set; }
        public int IdSaleLocation { get; set; }
    }
}
