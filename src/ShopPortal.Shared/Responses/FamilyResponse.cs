/*
 * Response shape for a product family: name, position, description, per-channel visibility flags,
 * and the family's items and brands.
 */
namespace PeltaLin.Shared.Responses
{
    public class FamilyResponse
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }
        public string Description { get; set; }
        public bool IsDisable { get; set; }
        public bool HideInSaleLocation { get; set; }
        public bool HideInTakeAway { get; set; }
        public bool HideInDigitalMenu { get; set; }
        public bool HideInDelivery { get; set; }
        public bool IsTPVExclusive { get; set; }
        public bool HideInEvent { get; set; }

        public bool HideInNormalShop { get; set; }

        /// <summary>
        /// Both default to empty arrays, so a family built without items or brands enumerates as
        /// empty instead of null.
        /// </summary>
        public IEnumerable<ItemResponse> Items { get; set; } = Array.Empty<ItemResponse>();
        public IEnumerable<BrandResponse> Brands { get; set; } = Array.Empty<BrandResponse>();
    }
}
