/*
 * Restaurant brand with a display name, priority, logo, color and CSS. It links many-to-many to
 * Family and MenuDayFamily, whose Brands collections point back to it.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class Brand : IdRestaurantModel
{
	public string Name { get; set; }
	public int Priority { get; set; }
	public string Logo { get; set; }
	public string Color { get; set; }
	public string BrandCSS { get; set; }

	public ICollection<Family> Families { get; set; }
	public ICollection<MenuDayFamily> MenuDayFamilies { get; set; }
}
