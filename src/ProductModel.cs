/*
 * Holds one product within a pesticide application: its type, its name, and an optional rate in
 * litres or grams per hectare.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class ProductModel
    {
        [Display(Name = "Application Rate (L/ha or g/ha)")]
        public double? ApplicationRate { get; set; }

        public string Type { get; set; }

        [Display(Name = "Product")]
        public string Name { get; set; }

        public int Id { get; set; }
    }
}
