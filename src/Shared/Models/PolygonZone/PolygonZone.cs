/*
 * Defines a delivery zone drawn as one or more polygons, with a priority, a warning text and
 * decimal(8, 2) amounts (at most 999999.99) for minimum order, delivery cost and free-from;
 * GetPolygons turns the stored LatLngArrayJson text into coordinate paths.
 */
using Newtonsoft.Json;
using TaltaZa.Shared.Abstract;
using PeltaLin.Shared.External;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace PeltaLin.Shared
{
    public class PolygonZone : IdRestaurantModel
    {
        [Required(ErrorMessage = "El campo es obligatorio")]
        [MaxLength(100)]
        [Display(Name = "Nombre para este zona")]
        public string Name { get; set; }

        public string LatLngArrayJson { get; set; }
        public int Priority { get; set; }
        [Required(ErrorMessage = "El campo es obligatorio")]
        [MaxLength(1000)]
        [Display(Name = "Comentario para este zona")]
        public string Warning { get; set; }

        [Column(TypeName = "decimal(8, 2)")]
        public decimal MinAmount { get; set; }

        [Column(TypeName = "decimal(8, 2)")]
        public decimal DeliveryCost { get; set; }

        [Column(TypeName = "decimal(8, 2)")]
        public decimal FreeFrom { get; set; }

        public ICollection<PolygonZoneConfigurationRules> PolygonZoneConfigurationRules { get; set; }

        /// <summary>
        /// LatLngArrayJson must not be null, since StartsWith is called on it directly; text
        /// starting exactly with '[' (leading whitespace not trimmed) is deserialized as JSON, and
        /// anything else is scanned for &lt;coordinates&gt; blocks.
        /// </summary>
        public List<List<LatLng>> GetPolygons()
        {
            if (LatLngArrayJson.StartsWith('['))
            {
                return JsonConvert.DeserializeObject<List<List<LatLng>>>(LatLngArrayJson);
            }

            // Each matching <coordinates> block becomes one path; the block pattern needs digits
            // after the dot in the second and third numbers, so a bare '0' altitude makes that
            // block not match at all.
            return Regex.Matches(LatLngArrayJson, @"<coordinates>\s*(([-+]?\d+\.\d*),([-+]?\d+\.\d+),([-+]?\d+\.\d+)\s*)+\s*<\/coordinates>", RegexOptions.Multiline).Select(coord =>
            {
                var path = new List<LatLng>();
                foreach (Match point in Regex.Matches(coord.Value, @"(([-+]?\d+\.\d*),([-+]?\d+\.\d*),([-+]?\d+\.\d*))+", RegexOptions.Multiline))
                {
                    // First number is Lng, second is Lat, third is dropped; e.g. '-3.7,40.4,0.0
                    // -3.6,40.5,0.0' gives (Lng -3.7, Lat 40.4) then (Lng -3.6, Lat 40.5).
                    path.Add(new LatLng() { Lng = decimal.Parse(point.Groups[2].Value, CultureInfo.InvariantCulture), Lat = decimal.Parse(point.Groups[3].Value, CultureInfo.InvariantCulture) });
                }

                if (path.Any())
                {
                    // Closes the ring by repeating the first point, so the example ends with three
                    // points; the JSON branch adds no such point.
                    path.Add(path[0]);
                }

                return path;
            }).ToList();
        }
    }
}
