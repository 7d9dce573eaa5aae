/*
 * Names where an order came from. Unknown is the zero member, so it is the default.
 */
namespace PeltaLin.Shared.Integrations;

public enum IntegrationOrigin
{
    Unknown,
    Glovo,
    JustEat,
}
