/*
 * Plain holder of three strings: a login name, a password and a restaurant id.
 */
namespace PeltaLin.Shared.Scheduler
{
    public class JustEatPayload
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string JustEatRestaurantId { get; set; }
    }
}
