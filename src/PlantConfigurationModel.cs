/*
 * Describes a field's row layout: the counts of female, male and blank rows and the row spacing.
 * From these it derives the share of hectares for each parent and the widths of the blank strip
 * and of the female and male bays. All derived values are recomputed on each read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class PlantConfigurationModel
    {
        public string Type { get; set; }

        public string Unit { get { return " (plants/linear m)"; } }

        [Display(Name = "Row Spacing (cm)")]
        public double RowSpacing { get; set; }

        [Display(Name = "Number of Female Rows")]
        public int RowCountFemale { get; set; }

        [Display(Name = "Number of Male Rows")]
        public int RowCountMale { get; set; }

        [Display(Name = "Number of Blank Rows")]
        public int RowCountBlank { get; set; }

        [Display(Name = "Female Hectare %")]
        public double HectarePercentFemale
        {
            get
            {
                // With no rows at all, the share is reported as 0 so the division never runs with
                // a zero denominator.
                if (RowCountFemale + RowCountMale + RowCountBlank == 0)
                {
                    return 0;
                }
                // The result is rounded to a whole percent. For 4 female, 2 male and 1 blank rows:
                // 4 * 100 / 7 = 57.14, reported as 57.
                return Math.Round(Convert.ToDouble(RowCountFemale) * 100 / (Convert.ToDouble(RowCountFemale) + Convert.ToDouble(RowCountMale) + Convert.ToDouble(RowCountBlank)));
            }
        }

        [Display(Name = "Male Hectare %")]
        public double HectarePercentMale
        {
            get
            {
                if (RowCountFemale + RowCountMale + RowCountBlank == 0)
                {
                    return 0;
                }
                // Uses the same denominator as the female share. For 4, 2 and 1 rows: 2 * 100 / 7
                // = 28.57, reported as 29.
                return Math.Round(Convert.ToDouble(RowCountMale) * 100 / (Convert.ToDouble(RowCountFemale) + Convert.ToDouble(RowCountMale) + Convert.ToDouble(RowCountBlank)));
            }
        }

        [Display(Name = "Width of Blank (cm)")]
        public double? BlankRowWidth
        {
            get
            {
                try
                {
                    // Only the exact string "Row Crop" takes the first formula. Any other Type,
                    // including null, takes the second.
                    if (Type == "Row Crop")
                    {
                        // For 3 blank rows at 50 cm spacing, the blank is 3 * 50 = 150.0 cm.
                        return Math.Round(RowCountBlank * RowSpacing, 1);
                    }
                    else
                    {
                        // Here the count is halved and one is added. For 3 blank rows at 50 cm:
                        // (1.5 + 1) * 50 = 125.0 cm.
                        return Math.Round((RowCountBlank / 2.0 + 1) * RowSpacing, 1);
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        [Display(Name = "Width of Female Bay (m)")]
        public double? FemaleRowWidth
        {
            get
            {
                try
                {
                    // A bay of n rows spans n - 1 spacings, converted from cm to m. For 6 female
                    // rows at 50 cm: 5 * 50 / 100 = 2.5 m.
                    return Math.Round((RowCountFemale - 1) * RowSpacing / 100, 1);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public double? MaleRowWidth
        {
            get
            {
                try
                {
                    // Same formula as the female bay, using the male row count.
                    return Math.Round((RowCountMale - 1) * RowSpacing / 100, 1);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
