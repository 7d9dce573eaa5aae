/*
 * Menu family that can nest. IsSubfamily marks a child, and SubFamilies holds the children. Items
 * and brands are attached to it.
 */
using System.ComponentModel.DataAnnotations;

namespace PeltaLin.Shared;

public class Family : FamilyBase
{
    public int AgoraId { get; set; }

    public bool IsSubfamily { get; set; }

    public ICollection<Item> ItemsInFamily { get; set; }

    public ICollection<Family> SubFamilies { get; set; }
    public ICollection<Brand> Brands { get; set; }
}
