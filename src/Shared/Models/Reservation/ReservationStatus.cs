/*
 * Declares a reservation status enum with no named members, leaving only zero.
 */
namespace PeltaLin.Shared;

public enum ReservationStatus
{
}
