/*
 * A plain pair of a Key string and a Url string, with no attributes.
 */
namespace PeltaLin.Shared
{
    public class Secret
    {
        public string Key { get; set; }
        public string Url { get; set; }
    }
}
