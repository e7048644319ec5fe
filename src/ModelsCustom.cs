/*
 * Defines the view models behind the seed lot record screens: reusable contact, address and
 * condition parts, list models for the records screen, an edit model, and one large display item
 * that carries every field of a record. RecordDisplayItem builds on RecordHeaderModel, which
 * extends RecordCreateModel, and its constructor fills most child models and lists with empty
 * instances. Several read-only properties derive seeding rates, plant totals, volunteer density
 * and off-types removed per hectare from those child models. Each runs inside a try block and in
 * most cases turns missing, zero or unparseable input into null, so a view shows a blank instead
 * of failing.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Security.Cryptography;
using ca.PriveRen.HyCropScout.DataAccess;

#region ------------ Base Models ----------------------------
namespace ca.PriveRen.HyCropScout.Common
{
    /// <summary>
    /// The phone, cell and email rules are regular-expression checks applied during model
    /// validation. RegularExpressionAttribute treats a null or empty value as valid, so all three
    /// fields may be left blank.
    /// </summary>
    public class ContactModel
    {        
        /// <summary>
        /// The area code is optional and may be written as (999) with an optional space or as 999-.
        /// So 555-1234, (204) 555-1234 and 204-555-1234 all match, while 2045551234 does not.
        /// </summary>
        [Display(Name = "Phone Number")]
        [RegularExpression(@"^((\(\d{3}\) ?)|(\d{3}-))?\d{3}-\d{4}$", ErrorMessage = "Phone must be in format (999)999-9999 or 999-999-9999")]
        public string Phone { get; set; }
        [Display(Name = "Cell Number")]
        [RegularExpression(@"^((\(\d{3}\) ?)|(\d{3}-))?\d{3}-\d{4}$", ErrorMessage = "Cell must be in format (999)999-9999 or 999-999-9999")]
        public string Cell { get; set; }
        [Display(Name = "Email Address")]
        [RegularExpression(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$", ErrorMessage = "Email address is invalid")]
        public string Email { get; set; }
        [Display(Name = "BB#")]
        public string BBPin { get; set; }
        [Display(Name = "Physical Address")]
        public AddressModel PhysicalAddress { get; set; }
        [Display(Name = "Mailing Address")]
        public AddressModel MailingAddress { get; set; }
    }

    /// <summary>
    /// All four address parts are Required, so an address with any part blank fails validation.
    /// DataType.Text only hints at how each field is rendered.
    /// </summary>
    public class AddressModel
    {
        [Required, DataType(DataType.Text), Display(Name = "Home Address")]
        public string Street { get; set; }
        [Required, DataType(DataType.Text), Display(Name = "City")]
        public string City { get; set; }
        [Required, DataType(DataType.Text), Display(Name = "Province")]
        public string Province { get; set; }
        [Required, DataType(DataType.Text), Display(Name = "Postal Code")]
        public string Postal { get; set; }
    }

    public partial class ConditionsModel
    {
        [DataType(DataType.Text), Display(Name = "Verdict")]
        public string Condition { get; set; }
        /// <summary>
        /// Hectares is stored as text, so no numeric parsing or range check applies to it here.
        /// </summary>
        [DataType(DataType.Text), Display(Name = "Hectares With Condition")] 
        public string Hectares { get; set; }
    }
}
#endregion

#region ------------ List and display Models ------------
namespace ca.PriveRen.HyCropScout.Common
{
    // 'RecordListItem' is used as the model for the records screen and only shows the header information
    public class RecordListItem
    {
        /// <summary>
        /// ClientId and CategoryId share their display labels with ClientName and CategoryName; the
        /// ids hold the keys and the names hold the text.
        /// </summary>
        public int RecordId { get; set; }
        public Guid SeedLotId { get; set; }
        /// <summary>
        /// Nullable, unlike SeedLotId, so a row can carry no parent seed lot.
        /// </summary>
        public Guid? ParentSeedLotId { get; set; }
        [Required, Display(Name = "Seed Lot Number")]
        public string SeedLot { get; set; }        
        [Display(Name = "Client")]
        public string ClientName { get; set; }
        [Display(Name = "Category")]
        public string CategoryName { get; set; }
        public string Variety { get; set; }
        [Required, Display(Name = "Client")]
        public int ClientId { get; set; }
        [Required, Display(Name = "Category")]
        public int CategoryId { get; set; }
        public bool IsArchived { get; set; }
        [Display(Name = "Comment Date")]
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
    }

    // 'RecordListModel' is used as the model for the records screen and only shows the header information
    public class RecordListModel
    {
        /// <summary>
        /// Starts with an empty list, an empty message and both role flags off. The dropdown lists
        /// stay null and Archived stays false until the caller sets them.
        /// </summary>
        public RecordListModel()
        {
            this.RecordList = new List<RecordListItem>();
            this.Message = "";
            this.IsClient = false;
            this.IsAdmin = false;
        }

        public List<RecordListItem> RecordList { get; set; }
        /// <summary>
        /// Option lists for the client and category dropdowns; the constructor does not create
        /// them.
        /// </summary>
        public IEnumerable<System.Web.Mvc.SelectListItem> ddlClients { get; set; }
        public IEnumerable<System.Web.Mvc.SelectListItem> ddlCategories { get; set; }
        public string Message { get; set; }
        public bool IsClient { get; set; }
        public bool IsAdmin { get; set; }
        public bool Archived { get; set; }
    }
    
    // 'RecordHeaderModel' is used to provide common header base for all seed lot records
    public class RecordHeaderModel : RecordCreateModel
    {
        /// <summary>
        /// Adds the client and category names and the seed lot GUIDs to what RecordCreateModel
        /// provides. RecordDisplayItem in turn builds on this class.
        /// </summary>
        [Display(Name = "Category")]
        public string CategoryName { get; set; }        
        [Display(Name = "Client")]
        public string ClientName { get; set; }
        public Guid SeedLotId { get; set; }
        public Guid? ParentSeedLotId { get; set; }
    }

    // 'RecordEditModel' display and edit screens
    public class RecordEditModel
    {
        /// <summary>
        /// Record starts null, so it must be assigned before a view reads its fields. The list,
        /// message and flags start empty or false.
        /// </summary>
        public RecordEditModel()
        {
            this.Record = null;
            this.RecordList = new List<RecordListItem>();
            this.Message = "";
            this.IsClient = false;
            this.IsAdmin = false;
        }

        public string Message { get; set; }
        public bool IsClient { get; set; }
        public bool IsAdmin { get; set; }
        /// <summary>
        /// Held separately from Record, so the id is available even while Record is null.
        /// </summary>
        public int RecordId { get; set; }
        public RecordHeaderModel Record { get; set; }
        public List<RecordListItem> RecordList { get; set; }
    }
}
#endregion

#region ------------ DataModel and RecordDisplay Models ----------------------
namespace ca.PriveRen.HyCropScout.Common
{
    // Item model used for displaying the record
    public class RecordDisplayItem : RecordHeaderModel
    {
        /// <summary>
        /// Compared against PlantingConfiguration.Type after lowercasing, so the stored type may
        /// use any letter case. TotalVolunteers picks its formula from these two values.
        /// </summary>
        private const string TRADITIONAL = "traditional";
        private const string ROW_CROP = "row crop";

        /// <summary>
        /// Most child models and lists are created empty, so views and the derived properties below
        /// can read them without null checks. ParentLineTrimFemale, ParentLineTrimMale,
        /// SoilTestResults and SoilNutrientTotals are not created here and start null.
        /// </summary>
        public RecordDisplayItem()
        {
            // Both addresses and every contact string start as empty strings rather than null.
            this.ContactInfo = new ContactModel { PhysicalAddress = new AddressModel { Street = "", City = "", Province = "", Postal = "" }, MailingAddress = new AddressModel { Street = "", City = "", Province = "", Postal = "" }, Email = "", Phone = "", Cell = "", BBPin = "" };
            this.CropRotations = new List<RotationModel>();
            this.LastCanolaCrop = new RotationModel();
            this.Isolations = new List<IsolationModel>();
            this.PreWeeds = new List<WeedModel>();
            this.Weeds = new List<WeedModel>();
            this.PlantingConfiguration = new PlantConfigurationModel();
            this.MoistureConditions = new ConditionsModel();
            this.SeedbedConditions = new ConditionsModel();
            this.VolunteerCounts = new VolunteerModel();
            this.Rogueing = new RogueingModel();
            this.HoneyPlacement = new HoneyModel();
            this.HoneyRemoval = new HoneyModel();
            this.LeafCutterPlacement = new LeafCutterModel();
            this.Bin = new BinModel();
            this.GrossSeedWeight = new GrossSeedWeightModel();            
            this.Fertilizers = new List<FertilizerModel>();            
            this.Pesticides = new List<PesticideModel>();
            this.Insects = new List<InsectModel>();
            this.Diseases = new List<DiseaseModel>();
            this.TrackLogs = new List<TrackLogModel>();
            this.Tents = new List<TentListItem>();
            this.RogueingOTList = new List<RogueingOTListItem>();
            this.RogueingVolunteerCanolaList = new List<RogueingVolunteerCanolaListItem>();
            this.RogueingWeedList = new List<RogueingWeedListItem>();
            this.HerbicideDrift = new HerbicideDriftListItem();
            this.Photos = new List<PhotoListItem>();
        }
            
        public int RecordId { get; set; }
        [Display(Name = "Record By")]
        public string CreatedBy { get; set; }
        [Display(Name = "Comment Date")]
        public DateTime CreatedDate { get; set; }
        public bool IsArchived { get; set; }
        
        /// <summary>
        /// Both areas are nullable. A null or zero PlantedHectares makes both seeding rates null.
        /// </summary>
        public double? PlantedHectares { get; set; }
        public double? EstablishedHectares { get; set; }                
        /// <summary>
        /// Stand counts are kept as comma-separated numbers; AverageFemalePlants and
        /// AverageMalePlants parse and average them.
        /// </summary>
        [Display(Name = "Female Count")]
        public string StandCountPerM2Female { get; set; }
        [Display(Name = "Male Count")]
        public string StandCountPerM2Male { get; set; }
        
        public ContactModel ContactInfo { get; set; }

        public double? Latitude { get; set; }
        public double? Longitude { get; set; }

        public List<RotationModel> CropRotations { get; set; }
        public RotationModel LastCanolaCrop { get; set; }
        public List<IsolationModel> Isolations { get; set; }
        [Display(Name = "Pre-Weeds")]
        public List<WeedModel> PreWeeds { get; set; }
        public List<WeedModel> Weeds { get; set; }
        
        /// <summary>
        /// Dates on this model are plain strings, so their format is whatever the caller stores and
        /// nothing here parses them.
        /// </summary>
        [Display(Name = "Seed Drill Inspection Date and Verified Clean")]
        public String SeedDrillInspectionDate { get; set; }
        public String SeedingDate { get; set; }        
        public PlantConfigurationModel PlantingConfiguration { get; set; }        
        public ConditionsModel SeedbedConditions { get; set; }
        public ConditionsModel MoistureConditions { get; set; }
        public String FemalePlantDate { get; set; }
        public String MalePlantDate { get; set; }
        [Display(Name = "Seeding Depth (cm)")]
        public String SeedingDepth { get; set; }
        [Display(Name = "Type of Drill Opener")]
        public String DrillOpener { get; set; }
        [Display(Name = "Female Seeding Rate (kg/ha)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? SeedingRateFemale
        {
            get
            {
                // Any exception, such as one from a null PlantingConfiguration, is caught and the
                // rate becomes null.
                try
                {
                    double percent = this.PlantingConfiguration.HectarePercentFemale;
                    if (percent == 0 || (this.PlantedHectares ?? 0) == 0)
                    {
                        return null;
                    }
                    // Kilograms sown are delivered minus returned, spread over the female share of
                    // the planted area, then rounded to the three decimals that are displayed. For
                    // example, 500 kg delivered, 20 returned, 40 ha planted at 80% female gives
                    // 480 / 32 = 15.
                    return Math.Round((Convert.ToDouble(this.SeedDeliveredFemale) - Convert.ToDouble(this.SeedReturnedFemale)) / (Convert.ToDouble(this.PlantedHectares) * (percent / 100)), 3);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        [Display(Name = "Male Seeding Rate (kg/ha)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? SeedingRateMale
        {
            get
            {
                try
                {
                    double percent = this.PlantingConfiguration.HectarePercentMale;
                    // Mirrors the female guard using HectarePercentMale.
                    if (percent == 0 || (this.PlantedHectares ?? 0) == 0)
                    {
                        return null;
                    }
                    // Same formula as the female rate but with the male share. For example, 120 kg
                    // delivered, 10 returned, 40 ha at 20% male gives 110 / 8 = 13.75.
                    return Math.Round((Convert.ToDouble(this.SeedDeliveredMale) - Convert.ToDouble(this.SeedReturnedMale)) / (Convert.ToDouble(this.PlantedHectares) * (percent / 100)), 3);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// These amounts feed the seeding rates. Either may be null, which the rate formula counts
        /// as 0 kg.
        /// </summary>
        [Display(Name = "Female Seed Delivered (Kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? SeedDeliveredFemale { get; set; }
        [Display(Name = "Male Seed Delivered (Kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? SeedDeliveredMale { get; set; }
        [Display(Name = "Female Seed Returned (Kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? SeedReturnedFemale { get; set; }
        [Display(Name = "Male Seed Returned (Kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? SeedReturnedMale { get; set; }        
        public String EmergenceDate { get; set; }
        public double? MortalityRate { get; set; }
        public String FirstWaterDate { get; set; }
        public String CropStageFemale { get; set; }
        public String CropStageMale { get; set; }
        public double? SignificantRain { get; set; }        
        /// <summary>
        /// Flower and bloom percentages are plain ints with no range attribute, so this model does
        /// not reject values outside 0 to 100.
        /// </summary>
        [Display(Name = "% Flower Female")]
        public int FlowerPercentFemale { get; set; }
        [Display(Name = "% Flower Male")]
        public int FlowerPercentMale { get; set; }
        [Display(Name = "% Bloom Female")]
        public int BloomPercentFemale { get; set; }
        [Display(Name = "% Bloom Male")]
        public int BloomPercentMale { get; set; }
        [Display(Name = "10% Flower Date Female")]
        public String Flower10DateFemale { get; set; }
        [Display(Name = "10% Flower Date Male")]
        public String Flower10DateMale { get; set; }

        public VolunteerModel VolunteerCounts { get; set; }

        /// <summary>
        /// Unlike most child models, the two parent line trim models are not created by the
        /// constructor and stay null until assigned.
        /// </summary>
        [Display(Name = "Parent Line Trim - Female")]
        public ParentLineTrimModel ParentLineTrimFemale { get; set; }
        [Display(Name = "Parent Line Trim - Male")]
        public ParentLineTrimModel ParentLineTrimMale { get; set; }

        [Display(Name = "Final Flower Date Untrimmed Female")]
        public String UntrimmedFinalFlowerDateFemale { get; set; }
        [Display(Name = "Final Flower Date Untrimmed Male")]
        public String UntrimmedFinalFlowerDateMale { get; set; }
        [Display(Name = "Final Flower Date Trimmed Female")]
        public String TrimmedFinalFlowerDateFemale { get; set; }
        [Display(Name = "Final Flower Date Trimmed Male")]
        public String TrimmedFinalFlowerDateMale { get; set; }
        
        /// <summary>
        /// Supplies the distance and the off-type count that NumberOfOTRemovedPerHA reads.
        /// </summary>
        public RogueingModel Rogueing { get; set; }

        [Display(Name = "Honey Bees")]
        public HoneyModel HoneyPlacement { get; set; }
        [Display(Name = "Honey Bees")]
        public HoneyModel HoneyRemoval { get; set; }
        [Display(Name = "Leafcutter Bees")]
        public LeafCutterModel LeafCutterPlacement { get; set; }

        [Display(Name = "Final Male Removal Date")]
        public String RemovalDateMale { get; set; }
        [Display(Name = "Desiccation or Swathing Date")]
        public String DesiccationSwathingDate { get; set; }
        [Display(Name = "Total Female Plants (per ha)")]
        public double? TotalFemalePlants
        {
            get
            {
                // If there is no average stand count, reading AverageFemalePlants.Value throws,
                // and the catch turns that into null.
                try
                {
                    // Without a planting type or a row spacing there is no layout to scale by, so
                    // no total is shown.
                    if (String.IsNullOrEmpty(this.PlantingConfiguration.Type) || this.PlantingConfiguration.RowSpacing == 0) return null;

                    // 100 is divided by the row spacing, so a spacing of 20 gives 5. With an
                    // average of 12 plants, the total is 5 × 12 × 10000 = 600000.
                    double rowsPerMetre = (100 / this.PlantingConfiguration.RowSpacing);

                    return Math.Round((rowsPerMetre * this.AverageFemalePlants.Value) * 10000, 2);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        [Display(Name = "Total Male Plants (per ha)")]
        public double? TotalMalePlants
        {
            get
            {
                try
                {
                    // Same guard and formula as the female total, using AverageMalePlants.
                    if (String.IsNullOrEmpty(this.PlantingConfiguration.Type) || this.PlantingConfiguration.RowSpacing == 0) return null;

                    double rowsPerMetre = (100 / this.PlantingConfiguration.RowSpacing);

                    return Math.Round((rowsPerMetre * this.AverageMalePlants.Value) * 10000, 2);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        public double? AverageFemalePlants
        {
            get
            {
                try
                {
                    // A null or empty stand count returns null before any parsing.
                    if (String.IsNullOrEmpty(this.StandCountPerM2Female)) return null;

                    double total = 0;
                    String[] countArray = this.StandCountPerM2Female.Split(',');

                    foreach (String s in countArray)
                    {
                        total += Convert.ToDouble(s);
                    }

                    // Counts that sum to zero or less give null rather than an average of 0.
                    if (total <= 0) return null;

                    // The sum is divided by the number of pieces: "10,12,14" gives 36 / 3 = 12,
                    // and "10,11" gives 10.5.
                    return Math.Round(total / countArray.Length, 2);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        public double? AverageMalePlants
        {
            get
            {
                try
                {
                    // Same parsing and averaging as AverageFemalePlants, applied to the male stand
                    // counts.
                    if (String.IsNullOrEmpty(this.StandCountPerM2Male)) return null;

                    double total = 0;
                    String[] countArray = this.StandCountPerM2Male.Split(',');

                    foreach (String s in countArray)
                    {
                        total += Convert.ToDouble(s);
                    }

                    if (total <= 0) return null;

                    return Math.Round(total / countArray.Length, 2);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        [Display(Name = "Total Volunteers (per ha)")]
        public double? TotalVolunteers
        {
            get
            {
                try
                {
                    // Starts at 0, so a planting type that is neither traditional nor row crop
                    // returns 0 rather than null.
                    double? volunteersPerHa = 0;
                    // If BlankRowWidth is null, the area and the quotient become null. Reading
                    // .Value at the end then throws, so the traditional result is null.
                    double? blankRowWidth = this.PlantingConfiguration.BlankRowWidth;
                    // A null Type makes ToLower throw, which the catch turns into null.
                    if (this.PlantingConfiguration.Type.ToLower().Equals(TRADITIONAL))
                    {
                        double n = this.VolunteerCounts.NumberCounted;
                        double? blankRowWidthM = blankRowWidth / 100;
                        double d = this.VolunteerCounts.Distance;
                        double? m = blankRowWidthM * d;
                        double ha = 10000;
                        double? mHa = m / ha;
                        // The count is divided by the area walked in hectares. For example, 6
                        // volunteers over 200 cm × 50 m = 100 m² = 0.01 ha gives 600 per ha.
                        volunteersPerHa = n / mHa;
                    }
                    else if (this.PlantingConfiguration.Type.ToLower().Equals(ROW_CROP))
                    {
                        // Row crop uses row spacing instead of blank row width, divided by 100,
                        // with the distance divided by 10000. For example, 4 volunteers, a spacing
                        // of 100 and 400 m give 4 / (1 × 0.04) = 100 per ha.
                        volunteersPerHa = this.VolunteerCounts.NumberCounted / ((this.PlantingConfiguration.RowSpacing / 100) * (Convert.ToDouble(this.VolunteerCounts.Distance) / 10000));
                    }

                    // NaN comes from 0 / 0 and Infinity from a count over zero area. Both are
                    // shown as blank rather than as a number.
                    return Double.IsNaN(volunteersPerHa.Value) || Double.IsInfinity(volunteersPerHa.Value) ? null : (double?)Math.Round(volunteersPerHa.Value, 2);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        [Display(Name = "Number of OT's Removed (per ha)")]
        public double? NumberOfOTRemovedPerHA
        {
            get
            {
                try
                {
                    double? numberOfOTRemovedPerHa;
                    // The off-type count is divided by the rogued area: female row width times
                    // distance, over 10000.
                    double totalRemoved = this.Rogueing.OTRemovedCount;
                    var rowWidth = this.PlantingConfiguration.FemaleRowWidth;
                    double rogueingDistance = this.Rogueing.Distance;
                    // For example, 10 removed, a row width of 2 and a distance of 250 give 500 /
                    // 10000 = 0.05 ha, so 200 per ha, rounded to one decimal.
                    double? femaleRowWidthDistance = rowWidth * rogueingDistance;
                    double ha = 10000;
                    double? femaleRowWidthDistanceHa = femaleRowWidthDistance / ha;
                    numberOfOTRemovedPerHa = Math.Round(Convert.ToDouble(totalRemoved / femaleRowWidthDistanceHa), 1);
                    // A zero area gives NaN or Infinity, which is shown as blank.
                    if (Double.IsNaN(numberOfOTRemovedPerHa.Value) || Double.IsInfinity(numberOfOTRemovedPerHa.Value))
                    {
                        return null;
                    }
                    else 
                    { 
                        return numberOfOTRemovedPerHa; 
                    }

                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Equipment inspection entries are free text.
        /// </summary>
        [Display(Name = "Equipment Inspection and Verified Clean: Combine")]
        public String EI_Combine { get; set; }
        [Display(Name = "Equipment Inspection and Verified Clean: Storage")]
        public String EI_Storage { get; set; }
        [Display(Name = "Equipment Inspection and Verified Clean: Auger")]
        public String EI_Auger { get; set; }
        [Display(Name = "Equipment Inspection and Verified Clean: Truck")]
        public String EI_Truck { get; set; }
        public String HarvestDate { get; set; }
        [Display(Name = "Harvest % Moisture")]
        public double? HarvestMoisturePercent { get; set; }
        [Display(Name = "Harvest % Green Seed")]
        public double? HarvestGreenSeedPercent { get; set; }
        [Display(Name = "% Colour change")]
        public double? ColorChangePercent { get; set; }
        [Display(Name = "Projected Harvest Date")]
        public String ProjectedHarvestDate { get; set; }        
        /// <summary>
        /// Shown with three decimals, in edit mode as well.
        /// </summary>
        [Display(Name = "Clean Yield Estimate (kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? GrossYieldEstimate { get; set; }

        public BinModel Bin { get; set; }
        public GrossSeedWeightModel GrossSeedWeight { get; set; }
        public List<FertilizerModel> Fertilizers { get; set; }
        [Display(Name = "Test Results")]
        public SoilModel SoilTestResults { get; set; }
        [Display(Name = "Nutrient Totals")]
        public SoilModel SoilNutrientTotals { get; set; }
        public List<PesticideModel> Pesticides { get; set; }
        public List<InsectModel> Insects { get; set; }
        public List<DiseaseModel> Diseases { get; set; }
        [Display(Name = "Field Walks")]
        public List<TrackLogModel> TrackLogs { get; set; }
        
        public String Actions { get; set; }
        public String Comments { get; set; }

        [Display(Name = "Photos")]
        public List<PhotoListItem> Photos { get; set; }

        /// <summary>
        /// The rogueing lists, the tents and the herbicide drift item are all created by the
        /// constructor, the lists empty.
        /// </summary>
        public List<RogueingOTListItem> RogueingOTList { set; get; }
        public List<RogueingVolunteerCanolaListItem> RogueingVolunteerCanolaList { set; get; }
        public List<RogueingWeedListItem> RogueingWeedList { set; get; }
        public List<TentListItem> Tents { set; get; }
        public HerbicideDriftListItem HerbicideDrift { set; get; }
    }
#endregion
}
