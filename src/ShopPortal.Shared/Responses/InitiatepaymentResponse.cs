/*
 * Result of starting a payment: an error flag, a session id and a RedsysRequest object.
 */
namespace PeltaLin.Shared.Responses
{
    public class InitiatepaymentResponse
    {
        public bool HasErrors { get; set; }
        public string SessionId { get; set; }
        public RedsysRequest RedsysRequest { get; set; }
    }
}
