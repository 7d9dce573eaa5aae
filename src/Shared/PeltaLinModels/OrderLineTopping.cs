using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class OrderLineTopping : IdRestaurantModel
{
    public Topping Topping { get; set; }
    public int ToppingId { get; set; }

    /// <summary>
    /// This is per unit of the line. OrderLine multiplies it by its own Quantity, so price 0.5,
    /// quantity 2 and 3 units give 3.
    /// </summary>
    public decimal GetTotal()
    {
        return Price * Quantity;
    }

    public int OrderLineId { get; set; }

    public string Name { get; set; }

    public decimal Price { get; set; }

    public int Quantity { get; set; }

    /// <summary>
    /// Aquí hay el mismo problema que en los Topping, hay que guardar el orden porque el StaffShop se muestra en orden.
    /// </summary>
    public int OrderLineToppingOrder { get; set; }
}
