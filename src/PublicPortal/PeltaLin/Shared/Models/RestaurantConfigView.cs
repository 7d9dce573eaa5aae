/*
 * Carries four flags for a restaurant: whether it is on the advanced plan and whether
 * reservations, ordering and in-place ordering are enabled.
 */
namespace PeltaLin.Shared
{
    public class RestaurantConfigView
    {
        public bool IsAdvancedPlan { get; set; }
        public bool IsReservationEnable { get; set; }
        public bool IsOrderSystemEnable { get; set; }
        public bool IsInLocalOrdersEnable { get; set; }

    }
}
