/*
 * Holds a per-restaurant friendly code counter.
 */
using TaltaZa.Shared.Abstract;
using System.ComponentModel.DataAnnotations;

namespace PeltaLin.Shared
{
    public class RestaurantFriendlyCode : IdRestaurantModel
    {
        /// <summary>
        /// EF Core adds the original value to the UPDATE's WHERE clause; if another write changed
        /// it first, SaveChanges throws DbUpdateConcurrencyException instead of overwriting.
        /// </summary>
        [ConcurrencyCheck]
        public int CurrentFriendlyCode { get; set; }
    }
}
