/*
 * Holds one restaurant's settings, mapped to the RestaurantConfig table and linked back by
 * RestaurantId: take-away minimum, kitchen mail, messages, payment fees, which cash and card
 * options each order type allows, plan and feature switches, subscription data, time zone and
 * culture, and display toggles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{   
    [Table("RestaurantConfig")]
    public class RestaurantConfig
    {
        [Key]
        public int RestaurantConfigId { get; set; }
        public int RestaurantId { get; set; }
        public Restaurant Restaurant { get; set; }
        public int TakeAwayMinimumOrder { get; set; }

        [EmailAddress]
        [Display(Name = "KitchenMail")]
        public string KitchenMail { get; set; }

        #region Mensaje restaurante

        public string RestaurantMessage { get; set; }

        #endregion
        #region Redsys

        public string connectedAccountId { get; set; }
        public bool RedSysEnable { get; set; }


        #endregion
        #region Pagos
        /// <summary>
        /// decimal(5, 5) leaves no integer digits, so values run from -0.99999 to 0.99999; a rate
        /// of 0.015 fits, but 1 or more cannot be stored.
        /// </summary>
        [Column(TypeName = "decimal(5, 5)")]
        public decimal ReadyFee { get; set; }
        /// <summary>
        /// Has no column type attribute, so it takes the provider's default decimal mapping instead
        /// of the (5, 5) limit above.
        /// </summary>
        public decimal ReadyCentsFee { get; set; }
        #endregion
        public bool TestMode { get; set; }
        /// <summary>
        /// A bool, not a count.
        /// </summary>
        public bool NumberDiners { get; set; }

        #region CashOrReditCard

        /// <summary>
        /// Card options are stored as Disable flags, while cash uses a Disable flag in local but
        /// Enable flags for delivery and take-away, so false means opposite things across these
        /// fields.
        /// </summary>
        public bool DisablePayCreditCardInLocal { get; set; }
        public bool DisablePayCreditCardInDelivery { get; set; }
        public bool DisablePayCreditCardInTakeAway { get; set; }
        public bool DisablePayCashInLocal { get; set; }
        public bool EnablePayCashInDelivery { get; set; }
        public bool EnablePayCashInTakeAway { get; set; }
        public string PayCashInLocalSuccessMessage { get; set; }
        public string PayCreditInLocalSuccessMessage { get; set; }

        public string InLocalPendingPaymentMessage { get; set; }


        //Plan
        public bool IsProfessionalPlan { get; set; }
        public bool IsPremiumPlan { get; set; }
        public bool IsReservationEnable { get; set; }
        public bool IsOrderSystemEnable { get; set; }

        public bool IsInLocalOrdersEnable { get; set; }
        #endregion

        public bool FeatureGroup1 { get; set; }
        public bool FeatureGroup2 { get; set; }
        public bool FeatureGroup3 { get; set; }

        //Subscription
        public string StripeSubscriptionId { get; set; }
        public DateTimeOffset StripeSubscriptionCreateTime { get; set; }
        /// <summary>
        /// IANA time zone id stored as text, for example Europe/Madrid.
        /// </summary>
        public string IANATimeZone { get; set; }

        public string Culture { get; set; }

        //Polygon
        public bool IsPolygonZoneEnabled { get; set; }

        public string? GoogleTokenResponse { get; set; }

        public bool HidePrices { get; set; }

        public string? BrandSelectionMessage { get; set; }

        public bool IsDataphoneAvailable { get; set; }

        public bool IsCollapsedRestaurant { get; set; }

        public bool IsCombineInlocalOrder { get; set; }

        public bool ShowRestaurantData { get; set; }

        public bool InLocalShowScanQR { get; set; }

        public bool ShowTranslateSelector { get; set; }
    }
}
