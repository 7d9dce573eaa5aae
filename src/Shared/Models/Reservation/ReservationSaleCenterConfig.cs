/*
 * Sets a maximum diner count for one SaleCenter, held through both the navigation property and its
 * foreign key id.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class ReservationSaleCenterConfig : IdRestaurantModel
    {
        public int SaleCenterId { get; set; }
        public SaleCenter SaleCenter { get; set; }
        public int MaxDinerNum { get; set; }
    }
}
