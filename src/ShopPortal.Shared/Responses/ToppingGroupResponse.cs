/*
 * A group of toppings with its position and selection limits. The limits are data only and are not
 * enforced here.
 */
namespace PeltaLin.Shared.Responses
{
    public class ToppingGroupResponse
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }

        public int MinSelected { get; set; }

        public int MaxSelected { get; set; }

        public int MaxMultipleTopping { get; set; }
 
        public IEnumerable<ToppingResponse> ToppingResponse { get; set; } = Array.Empty<ToppingResponse>();
        
    }
}
