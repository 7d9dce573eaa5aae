/*
 * One selectable culture with a flag image URL and a Default marker, with Id marked as the key
 * through [Key].
 */
using System.ComponentModel.DataAnnotations;

namespace PeltaLin.Shared
{
    public class SupportedCulture
    {
        [Key]
        public int Id { get; set; }
        public string Culture { get; set; }
        public string UrlFlag { get; set; }
        public bool Default { get; set; }
    }
}
