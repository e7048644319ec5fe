/*
 * Summarises the off-type rogueing counts for one parent line and derives a genetic purity ratio
 * from them. The constructors filter a list of RogueingOTListItem down to the matching ParentType
 * and store the plant stand figures. The four totals and GeneticPurity are recomputed from that
 * filtered list on every read, so nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ca.PriveRen.HyCropScout.Common
{
    public class RogueingOTModel
    {
        private string _ParentType;
        private List<RogueingOTListItem> _RogueingOTList;
        private double _PlantCount;

        private double _AveragePlants;

        public RogueingOTModel()
        {
            _RogueingOTList = new List<RogueingOTListItem>();
        }

        public RogueingOTModel(string parentType, List<RogueingOTListItem> rogueingOTList, double plantCount, double averagePlants)
        {
            _ParentType = parentType;
            // The filter uses exact, case-sensitive string equality, and ToList builds a new list.
            // Items added to the source list later are not seen here, though the items themselves
            // are shared.
            _RogueingOTList = rogueingOTList.Where(ot => ot.ParentType == parentType).ToList();
            _PlantCount = plantCount;
            _AveragePlants = averagePlants;
        }

        public RogueingOTModel(string parentType, RecordDisplayItem record)
        {
            _ParentType = parentType;
            _RogueingOTList = record.RogueingOTList.Where(ot => ot.ParentType == parentType).ToList();

            // Only the exact string "Female" picks the female totals. Any other value, including
            // "female", takes the male totals, and missing totals become 0. parentType must not be
            // null, because Equals is called on it.
            if (parentType.Equals("Female"))
            {
                _PlantCount = record.TotalFemalePlants ?? 0;
                _AveragePlants = record.AverageFemalePlants ?? 0;
            }
            else
            {
                _PlantCount = record.TotalMalePlants ?? 0;
                _AveragePlants = record.AverageMalePlants ?? 0;
            }
        }

        public string ParentType
        {
            get { return _ParentType; }
        }

        public List<RogueingOTListItem> RogueingOTList
        {
            get { return _RogueingOTList; }
        }

        [Display(Name = "Plant Stand")]
        public double PlantCount
        {
            get { return _PlantCount; }
        }

        /// <summary>
        /// Private, so it only feeds the denominator of GeneticPurity.
        /// </summary>
        private double AveragePlants
        {
            get { return _AveragePlants; }
        }

        /// <summary>
        /// Worked example: 10 off-types, 20 average plants, 1 row over 20 m and 1 row over 30 m gives
        /// 1 - 10 / (20 * 50) = 0.99, shown as 99.000%.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:0.000%}")]
        public double GeneticPurity
        {
            // Each item's rows times its distance are summed. With no items or zero average plants
            // the denominator is zero and the double division yields infinity or NaN, not an
            // exception.
            get { return 1 - (TotalFertileOT + TotalPartiallyFertileOT + TotalSterileOT + TotalOtherOT) / 
                (AveragePlants * RogueingOTList.Sum(r => r.RowsObserved * r.Distance)); }
        }

        [Display(Name = "Fertile Off-Types")]
        public int TotalFertileOT
        {
            get { return _RogueingOTList.Sum(r => r.FertileOT); }
        }

        /// <summary>
        /// This is declared as double although the summed counts are integers. Because these totals
        /// are double, the sum in GeneticPurity is floating-point and its division is not
        /// truncated.
        /// </summary>
        [Display(Name = "Partially Fertile Off-Types")]
        public double TotalPartiallyFertileOT
        {
            get { return _RogueingOTList.Sum(r => r.PartiallyFertileOT); }
        }

        [Display(Name = "Sterile Off-Types")]
        public double TotalSterileOT
        {
            get { return _RogueingOTList.Sum(r => r.SterileOT); }
        }

        [Display(Name = "Other Off-Types")]
        public double TotalOtherOT
        {
            get { return _RogueingOTList.Sum(r => r.OtherOT); }
        }

    }
}
