/*
 * Carries one report record as a bag of string properties with no behaviour; callers set and read
 * them directly, and nothing here validates, converts or links them.
 */
namespace ReportSolution.Properties
{
    /// <summary>
    /// Unassigned properties stay null, not empty text.
    /// </summary>
    public class class_eTP   
    {
        public string DistrictTaluka { get; set; }
        public string MineralExcavationLocation { get; set; }
        public string LesseeName { get; set; }
        public string PermitOrderNo { get; set; }
        public string PermitValidityPeriod { get; set; }
        public string PurchaserName { get; set; }
        public string DestinationLocation { get; set; }
        public string VehicleNo { get; set; }
        public string MineralName { get; set; }
        /// <summary>
        /// Weights are held as text, so any parsing or arithmetic is left to callers.
        /// </summary>
        public string NetWt { get; set; }
        public string BrassWt { get; set; }
        /// <summary>
        /// Date, hour and minute are separate strings that this class never combines.
        /// </summary>
        public string IssueDate { get; set; }
        public string IssueHr { get; set; }
        public string IssueMin { get; set; }
        public string ValidDate { get; set; }
        public string ValidHr { get; set; }
        public string ValidMin { get; set; }
        public string DriverName { get; set; }
        public string WeightBridgeName { get; set; }
        public string eTPNo { get; set; }
        public string BookNo { get; set; }
        public string BarcodeNo { get; set; }
        public string QrCode { get; set; }
        public string PermitType { get; set; }
        public string PrintDate { get; set; }
        public string ReprintText { get; set; }
        public string SrNo { get; set; }

        public string SchemeType { get; set; }
        /// <summary>
        /// Distinct from WeightBridgeName; setting one leaves the other unchanged.
        /// </summary>
        public string WeighBridgeName { get; set; }
        public string MiningOfficeName { get; set; }
    }
  }
