/*
 * Plain data holders with no logic of their own: InvoicePrint wraps a list of InvoicePrint1
 * records, and DeleteFirstWt wraps a list of DeleteFirstWt1 results. Every member is a public
 * get/set property, so callers fill and read them directly.
 */
using System;
using System.Collections.Generic;

namespace DorvaDor
{
    /// <summary>
    /// One invoice record. Until they are set, int and double properties are 0, strings and objects
    /// are null, and Timestamp is default(DateTime).
    /// </summary>
    public class InvoicePrint1
    {
        public bool IsSuccess { get; set; }
        public string InvalidMessage { get; set; }
        public int InvoiceNo { get; set; }
        public int PlotId { get; set; }
        public int MaterialId { get; set; }
        public string Material { get; set; }
        public bool IsBreakdown { get; set; }
        public DateTime Timestamp { get; set; }
        public string DriverMobileNo { get; set; }
        public string DriverName { get; set; }
        /// <summary>
        /// Typed as object, like OwnerName, PlotNo and PermitType, so any value can be stored here;
        /// readers must check the runtime type before casting.
        /// </summary>
        public object R_PlotId { get; set; }
        public string UserName { get; set; }
        public int UserId { get; set; }
        public string UserMobileNo { get; set; }
        public string ValidityFrom { get; set; }
        public string ValidityUpto { get; set; }
        public string Vehicle { get; set; }
        public string Oldvehicle { get; set; }
        public int Capacity { get; set; }
        public string VehicleOwner { get; set; }
        public double Distance { get; set; }
        public string Destination { get; set; }
        public double Quantity { get; set; }
        public string Barcode { get; set; }
        public int DivisionId { get; set; }
        public int DistrictId { get; set; }
        public int TalukaId { get; set; }
        public object OwnerName { get; set; }
        public string DuratioFrom { get; set; }
        public string DurationTo { get; set; }
        public string ValidityOver { get; set; }
        public string PlotName { get; set; }
        public object PlotNo { get; set; }
        public string PlotAddress { get; set; }
        public string Taluka { get; set; }
        public string District { get; set; }
        public string Division { get; set; }
        public string OrderNo { get; set; }
        public object PermitType { get; set; }
        public string QRCode_Data { get; set; }
        public string ReprintText { get; set; }
        public string SrNo { get; set; }
        public string WeightBridgeName { get; set; }
        public string NetWeight { get; set; }
        public string BrassWeight { get; set; }
        public string PermitType_SchemeType { get; set; }
        public string PermitOrderNoAndDate { get; set; }
        public string PermitValidityPeriod { get; set; }
        public string PurchaserName { get; set; }
        public string SchemeType { get; set; }
        /// <summary>
        /// Stored as an int rather than a bool, and nothing in this class limits its values.
        /// </summary>
        public int IsValidForRePrint { get; set; }
        public string ReprintMessage { get; set; }
        public string MiningOfficeName { get; set; }

    }

    public class InvoicePrint
    {
        /// <summary>
        /// Null until assigned, so check it before iterating or indexing.
        /// </summary>
        public List<InvoicePrint1> data1 { get; set; }

    }

    public class DeleteFirstWt1
    {
        /// <summary>
        /// This is an int, while InvoicePrint1.IsSuccess is a bool, so success checks are written
        /// differently for the two result types.
        /// </summary>
        public int IsSuccess { get; set; }
        /// <summary>
        /// As an object, Id can hold a value of any type.
        /// </summary>
        public object Id { get; set; }
        public string Msg { get; set; }


    }

    public class DeleteFirstWt
    {
        /// <summary>
        /// Null until assigned, like InvoicePrint.data1.
        /// </summary>
        public List<DeleteFirstWt1> data1 { get; set; }

    }
}
