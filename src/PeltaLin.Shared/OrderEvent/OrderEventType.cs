/*
 * Declares an enum with no named members; only its zero value exists.
 */
namespace TaltaZa.Shared.Integrations;

public enum OrderEventType
{
}
