/*
 * Builds the ordered column definitions for two views of one record type, and marks chosen columns
 * in either of them. Each builder makes a fresh list of ColumnModel objects. It numbers them from
 * 0 with a counter that rises by one per column, and takes each label from GetDisplayName lookups
 * on a RecordDisplayItem, joining parent and child names with " - " for nested fields.
 * selectColumns then takes either list and a list of ids and sets Checked on every column whose Id
 * is in it. Numbering follows insertion order, and the two lists differ in content and order, so a
 * saved id only means something against the list it came from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ca.PriveRen.HyCropScout.Common.Helpers;

namespace ca.PriveRen.HyCropScout.Common
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing is shared between calls and the methods
    /// can be called in any order. The only link between them is that selectColumns is handed a
    /// list that one of the builders returned.
    /// </summary>
    public class ColumnHelper
    {
        /// <summary>
        /// Produces the full per-field column set: 109 columns, numbered 0 to 108 in the order they
        /// are added. Each call allocates new ColumnModel objects, so a caller can set Checked on
        /// the returned list without touching any list from an earlier or later call.
        /// </summary>
        public static List<ColumnModel> buildColumns()
        {
            // A new list per call, filled in display order; nothing is sorted afterwards, so the
            // order of the Add calls below is the column order the caller gets.
            List<ColumnModel> cols = new List<ColumnModel>();

            // One instance serves every label lookup in this method. It is built with its
            // parameterless constructor, and this method sets none of its properties before
            // passing the lambdas to GetDisplayName.
            RecordDisplayItem recordDisplayItem = new RecordDisplayItem();
            // Starts at 0, and each Add reads the current value and then raises it by one. The
            // first column therefore gets 0 and the last gets one less than the column count.
            int colNum = 0;

            // Post-increment hands 0 to this column and leaves colNum at 1 for Longitude.
            // Inserting a line anywhere shifts the number of every column after it. For example, a
            // new column after Latitude would take 1 and push Longitude to 2, so a stored
            // selection of {1} would then mark the new column instead.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Latitude), "latitude", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Longitude), "longitude", true, false));
            // Planted and established hectares take numbers 2 and 3, ahead of the crop rotation
            // column at 4.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantedHectares), "hectare_planted", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EstablishedHectares), "hectare_established", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CropRotations), "rotations", true, false));
            // Nested fields are labelled as parent display name, " - ", then child display name,
            // each from its own lookup. If the parent's name were "A" and the child's "B", this
            // label would read "A - B". LastCanolaCrop is split into two such columns, numbered 5
            // and 6.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.LastCanolaCrop) + " - " + recordDisplayItem.GetDisplayName(m => m.LastCanolaCrop.Year), "lastcancrop_year", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.LastCanolaCrop) + " - " + recordDisplayItem.GetDisplayName(m => m.LastCanolaCrop.CropType), "lastcancrop_type", false, false));
            // The isolations column is number 7; the pre-weeds and seed drill inspection columns
            // follow at 8 and 9.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Isolations), "isolations", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PreWeeds), "preweeds", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedDrillInspectionDate), "seeddrillinspectiondate", false, false));
            // The seeding date is number 10, the last column before the planting configuration
            // group.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedingDate), "seeddate", true, false));
            // The planting configuration group spans seven columns, numbers 11 to 17, all sharing
            // the PlantingConfiguration prefix with a different child after the dash.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.Type), "plantconfig_type", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.RowCountFemale), "plantconfig_rowcountfemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.RowCountMale), "plantconfig_rowcountmale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.RowCountBlank), "plantconfig_rowcountblank", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.RowSpacing), "plantconfig_rowspacing", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.HectarePercentFemale), "plantconfig_hectarepercentfemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.HectarePercentMale), "plantconfig_hecarepercentmale", false, false));
            // Seedbed and moisture conditions each get two columns. The first uses the parent's
            // name alone, and the second, parent " - " Comments, holds the comments child. The
            // seedbed pair is 18 and 19 and the moisture pair is 22 and 23.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedbedConditions), "seedbed_type", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedbedConditions) + " - " + recordDisplayItem.GetDisplayName(m => m.SeedbedConditions.Comments), "seedbed_comments", false, false));
            // The split plant dates sit between the seedbed and moisture pairs, at 20 and 21.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.FemalePlantDate), "femaleplantdate", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.MalePlantDate), "maleplantdate", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.MoistureConditions), "moisture_type", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.MoistureConditions) + " - " + recordDisplayItem.GetDisplayName(m => m.MoistureConditions.Comments), "moisture_comments", false, false));
            // Seeding depth and drill opener are 24 and 25.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedingDepth), "seedingdepth", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.DrillOpener), "drillopener", false, false));
            // Seed delivered and returned run female first, then male, as numbers 26 to 29. The
            // customer list orders the same four fields male first, so the two lists do not line
            // up here.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedDeliveredFemale), "seeddeliveredfemale", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedReturnedFemale), "seedreturnedfemale", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedDeliveredMale), "seeddeliveredmale", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedReturnedMale), "seedreturnedmale", true, false));
            // Emergence date is number 30, followed by stand counts 31 and 32, plant averages 33
            // and 34 and plant totals 35 and 36.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EmergenceDate), "emergencedate", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.StandCountPerM2Female), "standcountfemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.StandCountPerM2Male), "standcountmale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.AverageFemalePlants), "avgfemaleplants", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.AverageMalePlants), "avgmaleplants", true, false));
            // The female total is 35 and the male total is 36, the last number before the
            // volunteer group.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TotalFemalePlants), "totfemaleplants", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TotalMalePlants), "totmaleplants", false, false));
            // The five volunteer columns, numbered 37 to 41, share the VolunteerCounts prefix. The
            // child label for each comes from the property named in its second lookup, so the
            // prefix and the child label do not always come from the same object.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.VolunteerCounts) + " - " + recordDisplayItem.GetDisplayName(m => m.VolunteerCounts.Date), "volunteer_date", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.VolunteerCounts) + " - " + recordDisplayItem.GetDisplayName(m => m.VolunteerCounts.Distance), "volunteer_distance", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.VolunteerCounts) + " - " + recordDisplayItem.GetDisplayName(m => m.VolunteerCounts.NumberCounted), "volunteer_count", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.VolunteerCounts) + " - " + recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration.BlankRowWidth), "volunteer_blank", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.VolunteerCounts) + " - " + recordDisplayItem.GetDisplayName(m => m.TotalVolunteers), "calcTotalVolunteers", false, false));
            // After the five volunteer columns, numbering continues at 42 with the first water
            // date. The two 10% flower dates follow at 43 and 44.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.FirstWaterDate), "firstwaterdate", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Flower10DateFemale), "flower10datefemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Flower10DateMale), "flower10datemale", false, false));
            // Parent line trim takes six columns, three for female (45 to 47) and then three for
            // male (48 to 50), each with Date, BaysPercent and Intensity children.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale) + " - " + recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale.Date), "ltf_date", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale) + " - " + recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale.BaysPercent), "ltf_bayspercent", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale) + " - " + recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale.Intensity), "ltf_intensity", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale) + " - " + recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale.Date), "ltm_date", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale) + " - " + recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale.BaysPercent), "ltm_bayspercent", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale) + " - " + recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale.Intensity), "ltm_intensity", false, false));
            // The four final flower date columns, untrimmed then trimmed and female before male in
            // each pair, are numbers 51 to 54.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.UntrimmedFinalFlowerDateFemale), "untrimmedfemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.UntrimmedFinalFlowerDateMale), "untrimmedmale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TrimmedFinalFlowerDateFemale), "trimmedfemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TrimmedFinalFlowerDateMale), "trimmedmale", false, false));
            // Rogueing is shown as three separate list columns here, 55 to 57, while the customer
            // list uses a single Rogueing column.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.RogueingOTList), "rogueingOT", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.RogueingVolunteerCanolaList), "rogueingVolunteerCanola", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.RogueingWeedList), "rogueingWeed", false, false));
            // Pollinator labels have three parts: a fixed literal, the placement's display name
            // and the child's display name, joined by " - ". Leaf cutter placement is 58 and 59,
            // honey placement is 60 to 63 and honey removal is 64 to 66.
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.LeafCutterPlacement) + " - " + recordDisplayItem.GetDisplayName(m => m.LeafCutterPlacement.Date), "pp_leaf_date", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.LeafCutterPlacement) + " - " + recordDisplayItem.GetDisplayName(m => m.LeafCutterPlacement.Total), "pp_leaf_total", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement.FirstDate), "pp_honey_first", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement.SecondDate), "pp_honey_second", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement.ThirdDate), "pp_honey_third", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement.Total), "pp_honey_total", false, false));
            // Removal uses its own literal prefix but the same FirstDate, SecondDate and ThirdDate
            // children as placement. It has no total column, so it adds three numbers where
            // placement added four.
            cols.Add(new ColumnModel(colNum++, "Pollinator Removal - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval.FirstDate), "pr_honey_first", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Removal - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval.SecondDate), "pr_honey_second", false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Removal - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval) + " - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval.ThirdDate), "pr_honey_third", false, false));
            // Male removal, desiccation or swathing, projected harvest and gross yield estimate
            // are 67 to 70.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.RemovalDateMale), "removaldatemale", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.DesiccationSwathingDate), "desiccationswathingdate", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ProjectedHarvestDate), "projectedharvestdate", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossYieldEstimate), "grossyieldestimate", true, false));
            // The four EI columns, 71 to 74, are labelled from their own display names with no
            // shared prefix.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EI_Combine), "ei_combine", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EI_Storage), "ei_storage", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EI_Auger), "ei_auger", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EI_Truck), "ei_truck", false, false));
            // Harvest date and the two harvest percentages are 75 to 77.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HarvestDate), "harvestdate", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HarvestMoisturePercent), "harvestmoisturepercent", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HarvestGreenSeedPercent), "harvestgreenseedpercent", false, false));
            // Bin is split into three columns, 78 to 80: labelled, latitude and longitude, each
            // prefixed with the Bin display name.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Bin) + " - " + recordDisplayItem.GetDisplayName(m => m.Bin.Labelled), "bin_labelled", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Bin) + " - " + recordDisplayItem.GetDisplayName(m => m.Bin.Latitude), "bin_lat", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Bin) + " - " + recordDisplayItem.GetDisplayName(m => m.Bin.Longitude), "bin_long", false, false));
            // Gross seed weight children are 81 to 83 here, each with the parent prefix.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight) + " - " + recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight.Scale), "gsw_scale", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight) + " - " + recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight.Measurement), "gsw_measurement", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight) + " - " + recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight.Estimate), "gsw_estimate", true, false));
            // Crop stages are 84 and 85, track logs 86 and fertilizers 87.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CropStageFemale), "cropstagefemale", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CropStageMale), "cropstagemale", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TrackLogs), "tracklogs", false, false));
            // The fourth constructor argument is not tied to the field. Fertilizers gets true here
            // but false in the customer list, and Pesticides the reverse, so values should not be
            // copied between the lists on the assumption that they agree.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Fertilizers), "fertilizers", true, false));
            // The soil columns, 88 to 94, use a fixed "Soil - " literal as their prefix instead of
            // a lookup on SoilTestResults. The label after the dash is the child's own display
            // name.
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Boron), "soil_boron", true, false));
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Nitrogen), "soil_nitrogen", true, false));
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Phosphorus), "soil_phosphorus", true, false));
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Potassium), "soil_potassium", true, false));
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Sulphur), "soil_sulphur", true, false));
            // This lookup goes two levels down, to SoilTestResults.Other.Type, and only Type's
            // display name appears after "Soil - ". The same holds for Value on the next line.
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Other.Type), "soil_other_type", true, false));
            cols.Add(new ColumnModel(colNum++, "Soil - " + recordDisplayItem.GetDisplayName(m => m.SoilTestResults.Other.Value), "soil_other_value", true, false));
            // The herbicide drift fields get six separate columns, 95 to 100, each labelled as
            // parent name " - " child name.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.ApplicationDate), "herbicide_drift_application_date", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.HerbicideName), "herbicide_drift_herbicide_name", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.MaleAffected), "herbicide_drift_male_affected", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.FemaleAffected), "herbicide_drift_female_affected", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.TotalBaysAffected), "herbicide_drift_total_bays_affected", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.MoralityAffectedAreas), "herbicide_drift_morality_affected_areas", false, false));
            // Pesticides follows the herbicide drift group at 101. The four observation columns,
            // weeds, insects, diseases and tents, take 102 to 105.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Pesticides), "pesticides", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Weeds), "weeds", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Insects), "insects", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Diseases), "diseases", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Tents), "tents", true, false));
            // Actions, comments and photos close the list as 106 to 108.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Actions), "actions", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Comments), "comments", false, false));
            // Photos is the last column, number 108. It appears only in this list, not in the
            // customer list.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Photos), "photos", true, false));

           
            // The caller owns the returned list, and nothing in this class keeps a reference to
            // it.
            return cols;
        }

        /// <summary>
        /// Produces a shorter customer column set of 94 columns, numbered 0 to 93. It starts with
        /// identifying fields that the other list lacks, and most nested objects are shown as one
        /// column labelled with the parent's name only. The third argument is an empty string for
        /// all but four columns.
        /// </summary>
        public static List<ColumnModel> buildCustomerColumns()
        {
            List<ColumnModel> cols = new List<ColumnModel>();

            // A separate RecordDisplayItem and counter are used here, so numbering restarts at 0
            // and is independent of buildColumns. Id 0 is SeedLot in this list but Latitude in the
            // other.
            RecordDisplayItem recordDisplayItem = new RecordDisplayItem();
            int colNum = 0;
            // Columns 0 to 18, from SeedLot through TargetStand, appear only in this list and come
            // before any field that both lists share.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedLot), "", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CreatedDate), "", true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CreatedBy), "", false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CategoryName), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Region), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ScoutNames), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ClientName), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrowerName), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.FarmName), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ContractNumber), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.LandLocation), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Variety), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineCodeFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineCodeMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLotNumFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLotNumMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GeneticPurityFemale), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GeneticPurityMale), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TargetStand), "",  false, false));
            // Latitude and Longitude are 19 and 20 here, against 0 and 1 in the full list. This is
            // an example of why ids from one list cannot be applied to the other.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Latitude), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Longitude), "",  true, false));
            // Contracted hectares appears only here, and established hectares comes before planted
            // hectares, the reverse of the full list.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ContractedHectares), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EstablishedHectares), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantedHectares), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CropRotations), "",  true, false));
            // LastCanolaCrop is one column here, with no " - " child label, where the full list
            // splits it into year and type.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.LastCanolaCrop), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Isolations), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PreWeeds), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedDrillInspectionDate), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedingDate), "",  true, false));
            // Planting configuration, seedbed conditions and moisture conditions each take a
            // single column here, with no child or comment columns.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.PlantingConfiguration), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedbedConditions), "",  false, false));
            // These two columns, and the stand count pair below, carry readable text as their
            // third argument where every other column here passes an empty string.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.FemalePlantDate), "Split Plant Date Female",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.MalePlantDate), "Split Plant Date Male",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.MoistureConditions), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedingDepth), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.DrillOpener), "",  false, false));
            // Male seed columns come before female ones here (36 to 39), the reverse of the full
            // list.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedDeliveredMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedReturnedMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedDeliveredFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.SeedReturnedFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.EmergenceDate), "",  true, false));
            // Stand count columns 41 and 42 get text in the third argument as well.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.StandCountPerM2Female), "Female Stand Count",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.StandCountPerM2Male), "Male Stand Count",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.AverageFemalePlants), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.AverageMalePlants), "",  true, false));
            // Only the female plant total is listed here; the next column moves on to the first
            // water date.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TotalFemalePlants), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.FirstWaterDate), "",  false, false));
            // Crop stages sit earlier here (46 and 47) than in the full list, where they follow
            // gross seed weight.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CropStageFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.CropStageMale), "",  true, false));
            // All volunteer counts share one column labelled with the parent name alone, number
            // 48.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.VolunteerCounts), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Flower10DateFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Flower10DateMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ParentLineTrimMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.UntrimmedFinalFlowerDateFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.UntrimmedFinalFlowerDateMale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TrimmedFinalFlowerDateFemale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TrimmedFinalFlowerDateMale), "",  true, false));
            // A single Rogueing column, 55, stands in place of the three separate rogueing list
            // columns of the full list.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Rogueing), "",  false, false));
            // Pollinator labels have two parts here, the literal and the parent's display name,
            // with no child name. Each placement or removal is therefore one column, 56 to 58.
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.LeafCutterPlacement), "",  false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Placement - " + recordDisplayItem.GetDisplayName(m => m.HoneyPlacement), "",  false, false));
            cols.Add(new ColumnModel(colNum++, "Pollinator Removal - " + recordDisplayItem.GetDisplayName(m => m.HoneyRemoval), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.RemovalDateMale), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.DesiccationSwathingDate), "",  true, false));
            // Color change percent appears only in this list, between desiccation or swathing (60)
            // and projected harvest (62).
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ColorChangePercent), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.ProjectedHarvestDate), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossYieldEstimate), "",  true, false));
            // The lambda parameter name has no effect on the lookup. r => r.EI_Combine refers to
            // the same property as m => m.EI_Combine would.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(r => r.EI_Combine), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(r => r.EI_Storage), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(r => r.EI_Auger), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(r => r.EI_Truck), "",  false, false));
            // Harvest date and the two harvest percentages are 68 to 70, and Bin as a single
            // column is 75.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HarvestDate), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HarvestMoisturePercent), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HarvestGreenSeedPercent), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Bin), "",  false, false));
            // The herbicide drift children are split into six columns here as well, 76 to 81, with
            // the same "parent - child" labels as the staff list but empty keys.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.ApplicationDate), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.HerbicideName), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.MaleAffected), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.FemaleAffected), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.TotalBaysAffected), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.HerbicideDrift) + " - " + recordDisplayItem.GetDisplayName(m => m.HerbicideDrift.MoralityAffectedAreas), "",  false, false));
            // Gross seed weight children, 82 to 84, are labelled with only the child's display
            // name, unlike the prefixed labels in the staff list.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight.Scale), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight.Measurement), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.GrossSeedWeight.Estimate), "",  true, false));
            // Track logs, fertilizers and pesticides are 85 to 87, just after the gross seed
            // weight children.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.TrackLogs), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Fertilizers), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Pesticides), "",  true, false));
            // Weeds, insects and diseases are 88 to 90. Tents, actions and comments follow at 91
            // to 93, with no photos or soil columns in this list.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Weeds), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Insects), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Diseases), "",  true, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Tents), "",  false, false));
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Actions), "",  false, false));
            // Comments is the last column, number 93, so the returned list holds 94 entries.
            cols.Add(new ColumnModel(colNum++, recordDisplayItem.GetDisplayName(m => m.Comments), "",  true, false));

            // As with buildColumns, the caller receives a new list that no other call shares.
            return cols;
        }

        /// <summary>
        /// Marks columns in place by matching each column's Id against selectedColumns; nothing is
        /// returned, and the passed list itself is changed. For selectedColumns {3, 7, 500}, the
        /// columns with Id 3 and 7 are marked and 500 matches nothing, so it is ignored. Ids must
        /// come from the same builder that produced the list, because the two builders number
        /// different fields.
        /// </summary>
        public static void selectColumns(List<ColumnModel> columns, List<int> selectedColumns)
        {
            // If either argument is null, the method returns with no column changed. An empty
            // selectedColumns gets past this check and simply matches nothing.
            if (columns == null || selectedColumns == null)
                return;

            // Contains scans selectedColumns once for each column, so the work grows as columns
            // times selected ids. Repeated ids in selectedColumns have no extra effect. Only
            // properties of the matched columns change, so the list itself is not altered during
            // the loop.
            foreach (var col in columns.Where(c => selectedColumns.Contains(c.Id))) 
            {            
                // Checked is only ever set to true, never cleared. A column already checked before
                // this call stays checked even if its Id is not in selectedColumns, so a caller
                // wanting exactly the given selection must start from a freshly built list.
                col.Checked = true;
            }
        }
    }
}
