/*
 * Carries only an integer Id, so an item can be referenced by identity alone.
 */
namespace PeltaLin.Shared.DataViews
{
    public class ItemSimpleView
    {
        public int Id { get; set; }
    }
}
