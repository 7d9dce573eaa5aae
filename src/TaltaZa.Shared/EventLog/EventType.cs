/*
 * Declares an event type enum with no named members; only zero exists.
 */
namespace TaltaZa.Shared.Integrations;

public enum EventType
{
}
