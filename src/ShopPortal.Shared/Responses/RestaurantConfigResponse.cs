/*
 * Restaurant-wide settings: test mode, payment toggles per channel, minimum order, coupon count,
 * delivery pricing by postal code, sale locations, time zone and display flags. Each postal code
 * entry carries its own rule list, and a sale location may point to a sale center.
 */
namespace PeltaLin.Shared.Responses
{
    public class RestaurantConfigResponse
    {
        public bool TestMode { get; set; }

        public string StripeApiKey { get; set; }
        public bool NumberDiners { get; set; }
        public int TakeAwayMinimumOrder { get; set; }
        public bool HidePrices { get; set; }

        /// <summary>
        /// Every bool defaults to false, so all Disable and Enable payment flags start off until
        /// set.
        /// </summary>
        public bool DisablePayCreditCardInLocal { get; set; }
        public bool DisablePayCreditCardInDelivery { get; set; }
        public bool DisablePayCreditCardInTakeAway { get; set; }
        public bool DisablePayCash { get; set; }
        public bool EnablePayCashInDelivery { get; set; }
        public bool EnablePayCashInTakeAway { get; set; }

        public int NumCoupon { get; set; }


        /// <summary>
        /// Neither list is initialized here, so both are null unless they are assigned.
        /// </summary>
        public List<PostalCodeConfigurationResponse> PostalCodeConfigurationResponse { get; set; }

        public List<SaleLocationResponse> SaleLocationResponse { get; set; }

        /// <summary>
        /// String named for an IANA time zone identifier, which is neither parsed nor checked here.
        /// </summary>
        public string IANATimeZone { get; set; }

        public bool IsPolygonZoneEnabled { get; set; }

        public string BrandSelectionMessage { get; set; }

        public bool IsDataphoneAvailable { get; set; }

        public bool IsCollapsedRestaurant { get; set; }

        public bool InLocalShowScanQR { get; set; }
    }

    public class PostalCodeConfigurationResponse
    {
        public int Id { get; set; }
        public string PostalCode { get; set; }
        public string DisabledMessage { get; set; }
        public decimal MinAmount { get; set; }
        public decimal DeliveryCost { get; set; }
        public decimal FreeFrom { get; set; }
        public bool IsDisabled { get; set; }
        public bool ShowDisabledMessage { get; set; }
        /// <summary>
        /// Starts as an empty list, so rules can be added without a null check.
        /// </summary>
        public List<PostalCodeConfigurationRulesResponse> PostalCodeConfigurationRulesResponse { get; set; } = new();
    }

    public class PostalCodeConfigurationRulesResponse
    {
        public decimal InitAmount { get; set; }
        public decimal Discount { get; set; }
    }

    public class SaleLocationResponse
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsDisable { get; set; }
        /// <summary>
        /// Nullable, so a sale location may have no sale center id.
        /// </summary>
        public int? IdSaleCenter { get; set; }
        public string NameSaleCenter { get; set; }
    }
}
