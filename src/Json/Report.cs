/*
 * Defines the full scouting report, the root that the other contract types in this namespace hang
 * from. Scalar fields hold season data directly, while single child objects and lists of child
 * records are nested, so serializing a Report writes the whole tree in one pass. Most dates are
 * strings capped at 256 characters rather than DateTime, and most measurements are nullable, so an
 * unrecorded value stays null instead of zero. Only Id, createdDate, isArchived and seedLotId are
 * non-nullable value types and therefore always carry a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Report {
        [Key]
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Not nullable, so a report whose creation date was never set still holds the DateTime
        /// default.
        /// </summary>
        [DataMember]
        public DateTime createdDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string createdBy { get; set; }
        /// <summary>
        /// A single nested object, null when no category was set.
        /// </summary>
        [DataMember]
        public Category category { get; set; }
        /// <summary>
        /// seedLot is a text label kept apart from the seedLotId Guid further down; nothing here
        /// ties the two together.
        /// </summary>
        [DataMember]
        [StringLength(256)]
        public string seedLot { get; set; }
        [DataMember]
        [StringLength(256)]
        public string growerName { get; set; }
        [DataMember]
        [StringLength(256)]
        public string farmName { get; set; }
        [DataMember]
        [StringLength(256)]
        public string landLocation { get; set; }
        [DataMember]
        [StringLength(256)]
        public string contractNumber { get; set; }
        [DataMember]
        [StringLength(256)]
        public string variety { get; set; }
        [DataMember]
        [StringLength(256)]
        public string region { get; set; }
        /// <summary>
        /// The f- and m-prefixed fields that follow come in pairs holding the same kind of value,
        /// and each member of a pair is set independently.
        /// </summary>
        [DataMember]
        [StringLength(256)]
        public string fParentLineCode { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mParentLineCode { get; set; }
        [DataMember]
        [StringLength(256)]
        public string fParentLotNum { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mParentLotNum { get; set; }
        /// <summary>
        /// Nullable, so a purity that was never measured can be told apart from 0.
        /// </summary>
        [DataMember]
        public double? fGeneticPurity { get; set; }
        [DataMember]
        public double? mGeneticPurity { get; set; }
        [DataMember]
        [StringLength(256)]
        public string productionType { get; set; }
        [DataMember]
        public Contact contact { get; set; }
        /// <summary>
        /// Report-level coordinates, separate from the per-point coordinates inside each Isolation.
        /// </summary>
        [DataMember]
        public double? latitude { get; set; }
        [DataMember]
        public double? longitude { get; set; }
        [DataMember]
        public Hectars hectar { get; set; }
        /// <summary>
        /// List members such as this one can be null when absent, not only empty, so readers should
        /// check for both.
        /// </summary>
        [DataMember]
        public List<Rotation> rotations { get; set; }
        [DataMember]
        public LastCanolaCrop lastCanolaCrop { get; set; }
        [DataMember]
        public List<Isolation> isolations { get; set; }
        [DataMember]
        public Soil soil { get; set; }
        [DataMember]
        public List<Fertilizer> fertilizers { get; set; }
        [DataMember]
        public List<Pesticide> pesticides { get; set; }
        [DataMember]
        [StringLength(256)]
        public string seedDrillInspectionDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string seedDate { get; set; }
        [DataMember]
        public PlantConfiguration plantConfiguration { get; set; }
        [DataMember]
        [StringLength(256)]
        public string drillOpener { get; set; }
        [DataMember]
        public SplitPlantDate splitPlantDate { get; set; }
        /// <summary>
        /// Depth is kept as text rather than a number and limited to 10 characters, much shorter
        /// than the other string fields.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        public string seedingDepthCM { get; set; }
        [DataMember]
        public SeedBedConditions seedBedCondition { get; set; }
        [DataMember]
        public MoistureConditions moistureCondition { get; set; }
        /// <summary>
        /// Delivered and returned weights are stored separately and no net figure is kept, so a
        /// reader computes it: for example, 120 delivered and 15 returned gives 105.
        /// </summary>
        [DataMember]
        public double? fSeedDeliveredKG { get; set; }
        [DataMember]
        public double? fSeedReturnedKG { get; set; }
        [DataMember]
        public double? mSeedDeliveredKG { get; set; }
        [DataMember]
        public double? mSeedReturnedKG { get; set; }
        /// <summary>
        /// actions and comments have no StringLength, so unlike the strings around them they carry
        /// no length cap.
        /// </summary>
        [DataMember]
        public string actions { get; set; }
        [DataMember]
        public string comments { get; set; }
        [DataMember]
        public double? mortalityRate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string emergenceDate { get; set; }
        [DataMember]
        public Stand stand { get; set; }
        [DataMember]
        [StringLength(256)]
        public string firstWaterDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string irrigationDate { get; set; }
        [DataMember]
        public double? irrigationAmountMM { get; set; }
        [DataMember]
        public double? significantRainCM { get; set; }
        [DataMember]
        [StringLength(256)]
        public string fCropStage { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mCropStage { get; set; }
        [DataMember]
        public List<PreWeed> preWeeds { get; set; }
        [DataMember]
        public List<Weed> weeds { get; set; }
        [DataMember]
        public List<Insect> insects { get; set; }
        [DataMember]
        public List<Disease> diseases { get; set; }
        [DataMember]
        public VolunteerCounts volunteerCount { get; set; }
        /// <summary>
        /// These percentages are int?, while colorChangePercent and the harvest percentages are
        /// double?, so these four hold whole numbers only.
        /// </summary>
        [DataMember]
        public int? fFlowerPercent { get; set; }
        [DataMember]
        public int? mFlowerPercent { get; set; }
        [DataMember]
        public int? fBloomPercent { get; set; }
        [DataMember]
        public int? mBloomPercent { get; set; }
        [DataMember]
        [StringLength(256)]
        public string fFlower10Date { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mFlower10Date { get; set; }
        /// <summary>
        /// FParentLineTrim and MParentLineTrim are separate types, so a change to one leaves the
        /// other unaffected.
        /// </summary>
        [DataMember]
        public FParentLineTrim fParentLineTrim { get; set; }
        [DataMember]
        public MParentLineTrim mParentLineTrim { get; set; }
        [DataMember]
        [StringLength(256)]
        public string fUntrimmedFinalFlowerDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mUntrimmedFinalFlowerDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string fTrimmedFinalFlowerDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mTrimmedFinalFlowerDate { get; set; }
        /// <summary>
        /// A single Rogueing object sits beside three Rogueing lists; they are separate members and
        /// nothing here links them.
        /// </summary>
        [DataMember]
        public Rogueing rogueing { get; set; }
        [DataMember]
        public List<RogueingOT> rogueingOT { get; set; }
        [DataMember]
        public List<RogueingVolunteerCanola> rogueingVolunteerCanola { get; set; }
        [DataMember]
        public List<RogueingWeed> rogueingWeed { get; set; }
        [DataMember]
        public List<Tent> tents { get; set; }
        [DataMember]
        public List<Photo> photos { get; set; }
        [DataMember]
        public HerbicideDrift herbicideDrift { get; set; }
        [DataMember]
        public PollinatorPlacement pollinatorPlacement { get; set; }
        [DataMember]
        public PollinatorRemoval pollinatorRemoval { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mRemovalDate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string desoccationSwathingDate { get; set; }
        [DataMember]
        public double? colorChangePercent { get; set; }
        [DataMember]
        [StringLength(256)]
        public string projectedHarvestDate { get; set; }
        [DataMember]
        public double? grossYieldEstimate { get; set; }
        /// <summary>
        /// The four equipment inspection fields accept any text; their names are also the
        /// serialized member names, so renaming them changes the data format.
        /// </summary>
        [DataMember]
        [StringLength(256)]
        public string equipmentInsepctionCombine { get; set; }
        [DataMember]
        [StringLength(256)]
        public string equipmentInsepctionStorage { get; set; }
        [DataMember]
        [StringLength(256)]
        public string equipmentInsepctionAuger { get; set; }
        [DataMember]
        [StringLength(256)]
        public string equipmentInsepctionTruck { get; set; }
        [DataMember]
        [StringLength(256)]
        public string harvestDate { get; set; }
        [DataMember]
        public double? harvestMoisturePercent { get; set; }
        [DataMember]
        public double? harvestGreenSeedPercent { get; set; }
        [DataMember]
        public Bin bin { get; set; }
        [DataMember]
        public GrossSeedWeight grossSeedWeight { get; set; }
        [DataMember]
        public List<DrawingLine> drawingLines { get; set; }
        [DataMember]
        public List<Placemark> placemarks { get; set; }
        /// <summary>
        /// Links the report to Client and Scout records nested in full rather than referenced by
        /// Id.
        /// </summary>
        [DataMember]
        public Client client { get; set; }
        [DataMember]
        public List<Scout> scouts { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false.
        /// </summary>
        [DataMember]
        public bool isArchived { get; set; }
        /// <summary>
        /// Guid is a value type, so seedLotId is always present, while parentSeedLotId stays null
        /// for a report with no parent lot.
        /// </summary>
        [DataMember]
        public Guid seedLotId { get; set; }
        [DataMember]
        public Nullable<Guid> parentSeedLotId { get; set; }
        /// <summary>
        /// Nested whole like the other lists, so track logs travel in the same payload as the rest
        /// of the report.
        /// </summary>
        [DataMember]
        public List<TrackLog> trackLogs { get; set; }
    }
}
