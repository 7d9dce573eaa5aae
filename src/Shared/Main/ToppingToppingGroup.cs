/*
 * Join row pairing one Topping with one ToppingGroup, each held both as an id and as a reference.
 */
namespace PeltaLin.Shared
{
    public class ToppingToppingGroup
    {
        public int ToppingId { get; set; }
        public Topping Topping { get; set; }
        public int ToppingGroupId { get; set; }
        public ToppingGroup ToppingGroup { get; set; }
    }
}
