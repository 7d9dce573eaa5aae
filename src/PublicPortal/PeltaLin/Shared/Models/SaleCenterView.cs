/*
 * Describes a sale center by id and name, with flags for being disabled and for being hidden from
 * reservations.
 */
namespace PeltaLin.Shared
{
    public class SaleCenterView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsDisable { get; set; }
        /// <summary>
        /// Inverse view of IsDisable. Setting it writes the negation, so IsDisable is the only
        /// stored state.
        /// </summary>
        public bool IsEnable
        {
            get => !IsDisable;
            set => IsDisable = !value;
        }
        public bool IsHiddenReservation { get; set; }

    }
}
