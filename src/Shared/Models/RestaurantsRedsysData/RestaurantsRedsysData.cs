/*
 * Holds a restaurant's Redsys merchant settings (merchant code, terminal, currency and an
 * encryption key string) plus two payment-method flags.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared
{
    public class RestaurantsRedsysData : IdRestaurantModel
    {
        public Restaurant Restaurant { get; set; }
        public string Ds_Merchant_MerchantCode { get; set; }
        public string Ds_Merchant_Terminal { get; set; }
        public string Ds_Merchant_Currency { get; set; }
        public string SecretEncryptiosnKey { get; set; }
        public bool IsBizumEnable { get; set; }
        public bool IsRedsysApplePay { get; set; }
    }
}
