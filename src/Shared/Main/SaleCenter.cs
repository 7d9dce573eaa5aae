/*
 * Named sale center with disable and hidden-for-reservation flags and a SaleLocations list, which
 * is not initialised and stays null until assigned.
 */
using TaltaZa.Shared.Abstract;
using System.Collections.Generic;

namespace PeltaLin.Shared
{
    public class SaleCenter : IdRestaurantModel
    {
        public string Name { get; set; }
        public bool IsDisable { get; set; }
        public bool IsHiddenReservation { get; set; }
        public List<SaleLocations> SaleLocations { get; set; }
    }
}
