/*
 * Stores where an order was placed: a sale location id and name, plus an optional sale center id
 * and name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PeltaLin.Shared
{
    public class OrderSaleLocation
    {
        [Key]
        public int Id { get; set; }
        [ForeignKey("Order")]
        public int OrderId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, unlike IdSaleLocation, so a location can be stored without a sale center.
        /// </summary>
        public int? IdSaleCenter { get; set; }
        public string NameSaleCenter { get; set; }
        public int IdSaleLocation { get; set; }
    }
}
