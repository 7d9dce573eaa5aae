/*
 * Carries the signature version, merchant parameters, signature and connection URL that make up
 * one Redsys request.
 */
namespace PeltaLin.Shared
{
    public class RedsysRequest
    {
        public string Ds_SignatureVersion { get; set; }
        public string Ds_MerchantParameters { get; set; }
        public string Ds_Signature { get; set; }
        public string ConnectionUrl { get; set; }
    }
}
