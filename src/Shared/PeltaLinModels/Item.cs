/*
 * Menu item with a base price and price variations for each channel, visibility flags, allergen
 * and diet flags, topping groups, and links to families, day-menu families, promotions and
 * surcharges. GetPriceByDeliveryMethods adds the variation for the chosen channel to the base
 * price. ItemToppingGroup is the join row between items and topping groups.
 */
using System.ComponentModel.DataAnnotations;
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class Item : IdRestaurantModel
{
    [Required(ErrorMessage = "El campo es obligatorio")]
    public string Name { get; set; }
    public string InternalName { get; set; }

    [Required(ErrorMessage = "El campo es obligatorio")]
    public decimal BasePrice { get; set; }
    /// <summary>
    /// Added to BasePrice only when the method is Delivery. Nothing prevents a negative value,
    /// which lowers the price.
    /// </summary>
    public decimal DeliveryPriceVariation { get; set; }
    public decimal TakeAwayPriceVariation { get; set; }
    public decimal InLocalPriceVariation { get; set; }

    public string? Description { get; set; }

    public string? ImageUrl { get; set; }
    public string ImageBigUrl { get; set; }

    public bool IsDisable { get; set; }

    public bool HideInSaleLocation { get; set; }

    public bool HideInTakeAway { get; set; }

    public bool HideInDigitalMenu { get; set; }

    public bool HideInDelivery { get; set; }

    public bool IsTPVExclusive { get; set; }

    public bool HideInEvent { get; set; }
    
    public bool HideInNormalShop { get; set; }
    
    public List<ItemToppingGroup> ItemToppingGroups { get; set; }

    public int Order { get; set; }

    
    /// <summary>
    /// Fourteen allergen flags, each false by default, so a new item declares no allergens until
    /// they are set.
    /// </summary>
    public bool AllergenGluten { get; set; }
    public bool AllergenCrustaceans { get; set; }
    public bool AllergenEggs { get; set; }
    public bool AllergenFish { get; set; }
    public bool AllergenPeanuts { get; set; }
    public bool AllergenSoya { get; set; }
    public bool AllergenMilk { get; set; }
    public bool AllergenNuts { get; set; }
    public bool AllergenCelery { get; set; }
    public bool AllergenMustard { get; set; }
    public bool AllergenSesame { get; set; }
    public bool AllergenSulphites { get; set; }
    public bool AllergenLupins { get; set; }
    public bool AllergenMollusks { get; set; }

    public bool Vegan { get; set; }
    public bool NoLactose { get; set; }
    public bool NoFructose { get; set; }
    public bool GlutenFree { get; set; }
    public bool Spicy { get; set; }
    public bool KosherFood { get; set; }
    public bool HalalFood { get; set; }

    public bool TopSale { get; set; }
    public bool NewItem { get; set; }

    public int AgoraId { get; set; }

    /// <summary>
    /// Other side of Family.ItemsInFamily.
    /// </summary>
    public virtual ICollection<Family> Familys { get; set; }
    /// <summary>
    /// Other side of MenuDayFamily.ItemsInMenuDayFamily.
    /// </summary>
    public virtual ICollection<MenuDayFamily> MenuDayFamilys { get; set; }
    
    public ICollection<PromotionNxM> PromotionNxMItem { get; set; }
    public ICollection<PromotionSetDeliveryCost> PromotionSetDeliveryCostItem { get; set; }
    public ICollection<PromotionSetFixedPrice> PromotionSetFixedPriceItem { get; set; } 
    
    public int PreparationGroupId { get; set; }
    
    /// <summary>
    /// Starts from BasePrice and adds only the variation whose method matches. The three tests
    /// check equality, so at most one applies. Example: BasePrice 10 with TakeAwayPriceVariation -1
    /// and TakeAway gives 9. A method matching none of the three returns 10 unchanged.
    /// </summary>
    public decimal GetPriceByDeliveryMethods(DeliveryMethods deliveryMethods)
    {
        var basePrice = BasePrice;

        if (deliveryMethods == DeliveryMethods.Delivery)
            basePrice += DeliveryPriceVariation;
        
        if (DeliveryMethods.TakeAway == deliveryMethods)
            basePrice += TakeAwayPriceVariation;
        
        if (DeliveryMethods.InLocal == deliveryMethods)
            basePrice += InLocalPriceVariation;

        return basePrice;
    }
    
    public virtual ICollection<ProductSurcharge> ProductSurcharge { get; set; }
}

/// <summary>
/// Links one Item to one ToppingGroup through both ids and both navigations.
/// </summary>
public class ItemToppingGroup
{
    public int ItemId { get; set; }
    public Item Item { get; set; }

    public int ToppingGroupId { get; set; }
    public ToppingGroup ToppingGroup { get; set; }
}
