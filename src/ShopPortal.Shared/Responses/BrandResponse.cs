/*
 * Declares a brand response class with no properties, so instances carry nothing.
 */
namespace PeltaLin.Shared.Responses
{
    public class BrandResponse
    {
    }
}
