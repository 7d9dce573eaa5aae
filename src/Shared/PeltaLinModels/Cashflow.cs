/*
 * Cash movement entry with a time, a CashflowType, an amount and a description. WaiterId is
 * optional, and WaiterName is kept beside it as text.
 */
using TaltaZa.Shared.Abstract;

namespace PeltaLin.Shared;

public class Cashflow:IdRestaurantModel
{
    public DateTimeOffset FlowDateTime { get; set; }

    public CashflowType CashflowType { get; set; }

    public int? WaiterId { get; set; }

    public string WaiterName { get; set; }

    public decimal Amount { get; set; }

    public string Description { get; set; }
}
