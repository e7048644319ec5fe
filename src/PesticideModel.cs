/*
 * Holds one pesticide application for a record and seed lot: the date, the water rate in litres
 * per hectare, the delivery method and the products applied.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class PesticideModel
    {

        /// <summary>
        /// Products starts as an empty list, so items can be added without a null check.
        /// </summary>
        public PesticideModel()
        {
            this.Products = new List<ProductModel>();
        }

        public string Date { get; set; }

        [Display(Name = "Water Rate (L/ha)")]
        public double? WaterRate { get; set; }

        public string Delivery { get; set; }

        public List<ProductModel> Products { get; set; }

        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }
    }
}
