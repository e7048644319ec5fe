/*
 * Collects the fields entered to create a new seed lot record. These cover grower, farm, contract
 * and parent line details, genetic purity, hectares, target stand and production type, plus the
 * chosen client, category and scouts. Most fields carry Required, so model validation fails the
 * form when any of them is missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class RecordCreateModel
    {
        [Required]
        [Display(Name = "Seed Lot Number")]
        public string SeedLot { get; set; }

        [Required]
        public string GrowerName { get; set; }

        [Required]
        public string FarmName { get; set; }

        [Required]
        public string LandLocation { get; set; }

        [Required]
        public string ContractNumber { get; set; }

        [Required]
        public string Variety { get; set; }

        [Required]
        public string Region { get; set; }

        [Required]
        [Display(Name = "Parent Line Code - Female")]
        public string ParentLineCodeFemale { get; set; }

        [Required]
        [Display(Name = "Parent Line Code - Male")]
        public string ParentLineCodeMale { get; set; }

        [Required]
        [Display(Name = "Female Parent Lot Number")]
        public string ParentLotNumFemale { get; set; }

        [Required]
        [Display(Name = "Male Parent Lot Number")]
        public string ParentLotNumMale { get; set; }

        /// <summary>
        /// Required on a nullable double rejects empty input, and Range then limits the value to 0
        /// through 100. The male purity follows the same rule.
        /// </summary>
        [Required]
        [Display(Name = "Female Genetic Purity")]
        [Range(0, 100)]
        public double? GeneticPurityFemale { get; set; }

        [Required]
        [Display(Name = "Male Genetic Purity")]
        [Range(0, 100)]
        public double? GeneticPurityMale { get; set; }

        [Required]
        public double? ContractedHectares { get; set; }

        /// <summary>
        /// Target stand is kept as a string, so it is checked only for presence, not for being a
        /// number.
        /// </summary>
        [Required]
        [Display(Name = "Target Stand (plants / Ha)")]
        public string TargetStand { get; set; }

        [Required]
        public string ProductionType { get; set; }

        /// <summary>
        /// ClientId and CategoryId carry no Required attribute. As non-nullable ints, they read 0
        /// until bound.
        /// </summary>
        [Display(Name = "Client")]
        public int ClientId { get; set; }

        [Display(Name = "Category")]
        public int CategoryId { get; set; }

        /// <summary>
        /// ScoutNames and ScoutIdList are not required and stay null until assigned.
        /// </summary>
        [Display(Name = "Scouts")]
        public List<ScoutListItem> ScoutNames { get; set; }

        public List<int> ScoutIdList { get; set; }
    }
}
