/*
 * Result of starting a cash payment: an error flag and the order identifier text.
 */
namespace PeltaLin.Shared.Responses
{
    public class InitiateCashpaymentResponse
    {
        public bool HasErrors { get; set; }
        public string orderGuid { get; set; }
    }
}
