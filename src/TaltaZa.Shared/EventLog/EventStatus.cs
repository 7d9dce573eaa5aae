/*
 * Declares an event status enum with no named members; only zero exists.
 */
namespace TaltaZa.Shared.Integrations;

public enum EventStatus
{
}
