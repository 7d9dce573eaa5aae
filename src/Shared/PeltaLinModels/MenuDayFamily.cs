/*
 * Family variant for a weekday menu, with its own items and brands.
 */
namespace PeltaLin.Shared;

public class MenuDayFamily : FamilyBase
{
    public int Weekday { get; set; }

    public ICollection<Item> ItemsInMenuDayFamily { get; set; }

    public ICollection<Brand> Brands { get; set; }
}
