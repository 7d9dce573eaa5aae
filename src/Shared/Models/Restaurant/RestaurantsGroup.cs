/*
 * A named group of restaurants, mapped to the RestaurantsGroup table; Name is Required, so null,
 * empty or whitespace names fail validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeltaLin.Shared
{
    [Table("RestaurantsGroup")]
    public class RestaurantsGroup
    {
        [Key]
        public int Id { get; set; }
        [Required(ErrorMessage = "El campo es obligatorio.")]
        [Display(Name = "Nombre")]
        public string Name { get; set; }

    }
}
