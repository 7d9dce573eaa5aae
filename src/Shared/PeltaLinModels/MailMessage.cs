/*
 * Named subject and message text stored for each restaurant.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class MailMessage : IdRestaurantModel
{
    public string Name { get; set; }

    public string Subject { get; set; }

    public string Message { get; set; }
}
