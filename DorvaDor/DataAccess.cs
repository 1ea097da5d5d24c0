/*
 * Keeps process-wide settings and the signed-in user's context in static properties, reads the
 * database connection string from configuration, and turns typed lists into DataTables. The rest
 * of the file defines plain response shapes for JSON payloads. Most of them wrap their rows in a
 * list named data1, and those with a second result set add data2. class_wb reads
 * DistanceMaxCensus, distanceMatrix_APIKey and CallCenterNo from here when it validates an eTP
 * request, and reports the outcome as a ClasseTPResponse or a ClassinvalideTPResponse. All of
 * these static members live on one class, so every caller in the process sees the same values
 * until they are assigned again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <summary>
/// The class must stay static and non-nested because it declares the ToDataTable extension method,
/// and C# accepts extension methods only in such classes.
/// </summary>
public static class DataAccess
{
    public static string smsapi { get; set; }
    public static string DistanceMaxCensus { get; set; }
    public static string mahaservice_APIKey { get; set; }
    /// <summary>
    /// When this is null or empty, class_wb builds the distance request URL without a key
    /// parameter.
    /// </summary>
    public static string distanceMatrix_APIKey { get; set; }
    public static string TextLocal_APIKey { get; set; }
    public static string Name { get; set; }
    /// <summary>
    /// Appended to every error message class_wb builds. String concatenation treats null as empty,
    /// so an unset value leaves the message ending in "Contact to  for eTP generation".
    /// </summary>
    public static string CallCenterNo { get; set; }

    //Get Connenction String 
    public static string GetConnectionString()
    {
        // For a missing "Tourcon" entry the ConnectionStrings indexer yields null, and reading
        // ConnectionString then throws. The catch turns that into an empty string, so the problem
        // only shows up later when a connection is opened.
        try
        {
            String strconnStr = System.Configuration.ConfigurationManager.ConnectionStrings["Tourcon"].ConnectionString;
            return strconnStr;
        }
        catch
        {
            return "";
        }

    }

    /// <summary>
    /// The user context below is static, so it is shared by all code in the process, and each
    /// assignment replaces the value for every reader.
    /// </summary>
    public static string UserName { get; set; }
    public static long UserId { get; set; }
    /// <summary>
    /// Set once, when the type is first used. class_wb calls GetConnectionString directly instead,
    /// which reads configuration again on each call.
    /// </summary>
    public static string Tourcon = GetConnectionString();

    public static string UserAddress { get; set; }
    public static string Village { get; set; }
    public static string Designation { get; set; }
    public static int StateId { get; set; }
    public static int DivisionId { get; set; }
    public static int DistrictId { get; set; }
    public static int SubDivisionId { get; set; }
    public static string MobileNo1 { get; set; }
    public static int DesignationId { get; set; }
    public static long OwnerId { get; set; }
    public static string TrainingDate { get; set; }
    public static Int64 WeighBridgeId { get; set; }
    public static String WeighBridgeName { get; set; }
    public static Int64 CrusherId { get; set; }

    /// <summary>
    /// Builds one column for each property of the declared type T, in TypeDescriptor order, then
    /// adds one row per item. Lookups use typeof(T), so properties that exist only on a derived
    /// runtime type are left out. An empty list gives a table with columns but no rows, and a null
    /// list throws when the foreach enumerates it.
    /// </summary>
    public static System.Data.DataTable ToDataTable<T>(this IList<T> data)
    {
        System.ComponentModel.PropertyDescriptorCollection props =
            System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));
        System.Data.DataTable table = new System.Data.DataTable();
        for (int i = 0; i < props.Count; i++)
        {
            System.ComponentModel.PropertyDescriptor prop = props[i];
            // Each column takes the property's own type, so for Data1 the Id column holds int and
            // Latitude holds double.
            table.Columns.Add(prop.Name, prop.PropertyType);
        }
        // One buffer, sized to the column count, is refilled for every item. Its slots line up
        // with the columns because both loops walk props by the same index.
        object[] values = new object[props.Count];
        foreach (T item in data)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // For a Data1 item with Id 3 and District "X", the row begins 3, "X" and goes on
                // in property order.
                values[i] = props[i].GetValue(item);
            }
            table.Rows.Add(values);
        }
        return table;
    }


}

/// <summary>
/// A district record with coordinates and a TDistance value; Root wraps a list of these as data1.
/// </summary>
public class Data1
{
    public int Id { get; set; }
    public string District { get; set; }
    public int DivisionId { get; set; }
    public int StateId { get; set; }
    public bool IsDeleted { get; set; }
    public int CreatedBy { get; set; }
    public DateTime TrainingDate { get; set; }
    public int DistCode { get; set; }
    public string M_District { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public double TDistance { get; set; }
}


public class Root
{
    public List<Data1> data1 { get; set; }
}



/// <summary>
/// The vehicle id arrives as a string, not a number.
/// </summary>
public class SaveVehicleResponse
{
    public String vehicalId { get; set; }
}
/// <summary>
/// statusCode is text while responseData is an int, so a non-integer responseData in the payload
/// cannot bind to this field.
/// </summary>
public class SMSResponse
{
    public string statusCode { get; set; }
    public string statusMessage { get; set; }
    public int responseData { get; set; }
}

public class VehicleResponse1
{
    public bool IsSuccess { get; set; }
    public string Msg { get; set; }
}

/// <summary>
/// This class has no properties, so entries in VehicleResponse.data2 keep no fields once
/// deserialized; only their count remains.
/// </summary>
public class VehicleResponse2
{
}

public class VehicleResponse
{
    public List<VehicleResponse1> data1 { get; set; }
    public List<VehicleResponse2> data2 { get; set; }
}



/// <summary>
/// A full vehicle record. Its data2 counterpart lists that vehicle's documents, linked by
/// VehicleId.
/// </summary>
public class VehicleSearchResponse1
{
    public int Id { get; set; }
    public string State { get; set; }
    public string District { get; set; }
    public string Series { get; set; }
    public string Number { get; set; }
    public string OldState { get; set; }
    public string OldNum { get; set; }
    public string OwnerName { get; set; }
    public int Capacity { get; set; }
    public int VehicleTypeId { get; set; }
    public string OwnerMobileNo { get; set; }
    public string DriverName { get; set; }
    public string DriverMobileNo { get; set; }
    public bool IsDeleted { get; set; }
    public int CreatedBy { get; set; }
    public string Address { get; set; }
    public string licenseNo { get; set; }
    public string permitNo { get; set; }
    public DateTime TrainingDate { get; set; }
    public bool IsBlock { get; set; }
    public bool IsVerified { get; set; }
    public object ServiceProvider { get; set; }
    public string TransporterMobileNo { get; set; }
}

/// <summary>
/// One document per entry: its type id and name, its stored path and its file name.
/// </summary>
public class VehicleSearchResponse2
{
    public int VehicleId { get; set; }
    public int DocTypeId { get; set; }
    public string DocType { get; set; }
    public string DocPath { get; set; }
    public string Filename { get; set; }
}

public class VehicleSearchResponse
{
    public List<VehicleSearchResponse1> data1 { get; set; }
    public List<VehicleSearchResponse2> data2 { get; set; }
}


/// <summary>
/// Close to VehicleSearchResponse1, but IsVerified is an int here rather than a bool. The many
/// object-typed members accept any JSON value, including null.
/// </summary>
public class UnverifiedVehicleListResponse1
{
    public int Id { get; set; }
    public string State { get; set; }
    public string District { get; set; }
    public string Series { get; set; }
    public string Number { get; set; }
    public string OldState { get; set; }
    public string OldNum { get; set; }
    public string OwnerName { get; set; }
    public int Capacity { get; set; }
    public int VehicleTypeId { get; set; }
    public string OwnerMobileNo { get; set; }
    public string DriverName { get; set; }
    public string DriverMobileNo { get; set; }
    public bool IsDeleted { get; set; }
    public int CreatedBy { get; set; }
    public object Address { get; set; }
    public object licenseNo { get; set; }
    public string permitNo { get; set; }
    public DateTime TrainingDate { get; set; }
    public bool IsBlock { get; set; }
    public int IsVerified { get; set; }
    public object ServiceProvider { get; set; }
    public object DeviceId { get; set; }
    public object DeviceCompanyId { get; set; }
    public object DeviceSIMNo { get; set; }
    public object ActivationKey { get; set; }
    public object Version { get; set; }
    public object RegistrationId { get; set; }
    public string TransporterMobileNo { get; set; }
    public object TransporterId { get; set; }
    public object NFCTagId { get; set; }
    public bool IsRegisteredByOffice { get; set; }
    public object RegisteredBy { get; set; }
    public object OwnerAadharNo { get; set; }
    public object OwnerAadharFilePath { get; set; }
    public object TaxFilePath { get; set; }
    public object InsuranceFilePath { get; set; }
    public object PermitFilePath { get; set; }
    public object CertificateFilePath { get; set; }
    public object RLW { get; set; }
    public object ULW { get; set; }
    public object CC { get; set; }
    public object ReceiptNo { get; set; }
    public object Amount { get; set; }
    public string Remark { get; set; }
}

public class UnverifiedVehicleListResponse2
{
}

public class UnverifiedVehicleListResponse
{
    public List<UnverifiedVehicleListResponse1> data1 { get; set; }
    public List<UnverifiedVehicleListResponse2> data2 { get; set; }
}
/// <summary>
/// A weighing transaction with gross, empty and net weights, each with its own date. Its ids are
/// Int64, the same type as DataAccess.WeighBridgeId and CrusherId.
/// </summary>
public class weighBridge
{
    public Int64 Id { get; set; }
    public Int64 PlotId { get; set; }
    public Int64 CrusherId { get; set; }
    public Int64 UserId { get; set; }
    public Int64 VehicleId { get; set; }
    public Int64 MaterialId { get; set; }
    public double GrossWt { get; set; }
    public double EmptyWt { get; set; }
    public double NetWt { get; set; }
    public int TransactionType { get; set; }
    public DateTime GrossWtDate { get; set; }
    public DateTime EmptyWtDate { get; set; }
    public DateTime NetWtDate { get; set; }
    public int GrossWtFlag { get; set; }
    public int NetWtFlag { get; set; }
    public Int64 Createdby { get; set; }
    public DateTime CreatedDate { get; set; }
    public Int64 ModifiedBy { get; set; }
    public DateTime ModifiedDate { get; set; }
    public int IsDeleted { get; set; }
    public int IsTransactionCompleted { get; set; }
    public weighBridge()
    { }
}


/// <summary>
/// Its property names match the static properties of DataAccess. Some types differ: OwnerId is int
/// here but long there, and SubDivisionId is object here but int there. Copying between them needs
/// a conversion for those.
/// </summary>
public class ClassLogin1
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string UserAddress { get; set; }
    public string Village { get; set; }
    public string Designation { get; set; }
    public int StateId { get; set; }
    public int DivisionId { get; set; }
    public int DistrictId { get; set; }
    public object SubDivisionId { get; set; }
    public string MobileNo1 { get; set; }
    public string UserName { get; set; }
    public string EmailId { get; set; }
    public int UserType { get; set; }
    public DateTime TrainingDate { get; set; }
    public int DesignationId { get; set; }
    public int OwnerId { get; set; }
    public string smsapi { get; set; }
    public string DistanceMaxCensus { get; set; }
    public string mahaservice_APIKey { get; set; }
    public string distanceMatrix_APIKey { get; set; }
    public string TextLocal_APIKey { get; set; }
    public string CallCenterNo { get; set; }
    public Int64 WeighBridgeId { get; set; }
    public String WeighBridgeName { get; set; }

}

public class ClassLogin
{
    public List<ClassLogin1> data1 { get; set; }
}






/// <summary>
/// Id and display-name pairs. The classes down to DDLMaterialResponse follow the same pattern of a
/// wrapper holding a data1 list.
/// </summary>
public class VehicleTypeResonse1
{
    public int VehicleTypeId { get; set; }
    public string VehTypeName { get; set; }
}

public class VehicleTypeResonse
{
    public List<VehicleTypeResonse1> data1 { get; set; }
}

public class DistrictResponse1
{
    public int DistrictId { get; set; }
    public string District { get; set; }
}

public class DistrictResponse
{
    public List<DistrictResponse1> data1 { get; set; }
}


public class TalukaResponse1
{
    public int TalukaId { get; set; }
    public string Taluka { get; set; }
}

public class TalukaResponse
{
    public List<TalukaResponse1> data1 { get; set; }
}


public class CensusResponse1
{
    public int CensusId { get; set; }
    public string Name { get; set; }
}

public class CensusResponse
{
    public List<CensusResponse1> data1 { get; set; }
}

public class DDLPlotDataResponse1
{
    public string PlotName { get; set; }
    public int PlotId { get; set; }
}

public class DDLPlotDataResponse
{
    public List<DDLPlotDataResponse1> data1 { get; set; }
}




public class DDLState1
{
    public string State { get; set; }
    public int Id { get; set; }
}

public class DDLState
{
    public List<DDLState1> data1 { get; set; }
}

public class DDLMaterialResponse1
{
    public int Id { get; set; }
    public string MaterialName { get; set; }
    /// <summary>
    /// This multiplier is a decimal, unlike the double weights used elsewhere, so mixing the two
    /// needs an explicit conversion.
    /// </summary>
    public decimal BrassMultipler { get;  set; }
}

public class DDLMaterialResponse
{
    public List<DDLMaterialResponse1> data1 { get; set; }
}
/// <summary>
/// Mirrors weighBridge, but with int ids, bool IsDeleted and IsTransactionCompleted, and object for
/// several weight, date and flag fields, so those fields accept null.
/// </summary>
public class ClassCheckLastTransaction1
{
    public int Id { get; set; }
    public int PlotId { get; set; }
    public int CrusherId { get; set; }
    public int UserId { get; set; }
    public int VehicleId { get; set; }
    public object MaterialId { get; set; }
    public object GrossWt { get; set; }
    public double EmptyWt { get; set; }
    public object NetWt { get; set; }
    public int TransactionType { get; set; }
    public object GrossWtDate { get; set; }
    public DateTime EmptyWtDate { get; set; }
    public object NetWtDate { get; set; }
    public object GrossWtFlag { get; set; }
    public object NetWtFlag { get; set; }
    public int Createdby { get; set; }
    public DateTime CreatedDate { get; set; }
    public object ModifiedBy { get; set; }
    public object ModifiedDate { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsTransactionCompleted { get; set; }
}


public class ClassCheckLastTransaction
{
    public List<ClassCheckLastTransaction1> data1 { get; set; }
}



/// <summary>
/// IsSuccess is an int rather than a bool, and Id is object, so its JSON type is kept as received.
/// </summary>
public class ClassFirstTransaction1
{
    public int IsSuccess { get; set; }
    public Object Id { get; set; }
    public string Msg { get; set; }
    public int TransactionType { get; set; }
}

public class ClassFirstTransaction
{
    public List<ClassFirstTransaction1> data1 { get; set; }
}


/// <summary>
/// class_wb reads only the first entry. sourceLatitude and sourceLongitude are the plot origin sent
/// to the distance service. clat and clong are strings passed on to the eTP insert. TDistance is
/// rounded and added to the road distance.
/// </summary>
public class ClassgCensusDistanceDetails1
{
    public double sourceLatitude { get; set; }
    public double sourceLongitude { get; set; }
    public string clat { get; set; }
    public string clong { get; set; }
    public double destiLatitude { get; set; }
    public double destiLongitude { get; set; }
    public string DestinationPlace { get; set; }
    public double TDistance { get; set; }
    public double DistanceByTable { get; set; }
}

public class ClassgCensusDistanceDetails
{
    public List<ClassgCensusDistanceDetails1> data1 { get; set; }
}


/// <summary>
/// The success payload of eTP generation. Distance is in the same whole kilometres that class_wb
/// computed and sent to the insert.
/// </summary>
public class ClasseTPResponse1
{
    public int invoiceno { get; set; }
    public string ValidityFrom { get; set; }
    public string ValidityUpto { get; set; }
    public string OwnerName { get; set; }
    public object orderno { get; set; }
    public string duratiofrom { get; set; }
    public string durationto { get; set; }
    public string plotname { get; set; }
    public string material { get; set; }
    public string barcode { get; set; }
    public object plotno { get; set; }
    public object plotaddress { get; set; }
    public string taluka { get; set; }
    public string district { get; set; }
    public string vehical { get; set; }
    public int capacity { get; set; }
    public string vehicalOwner { get; set; }
    public double Distance { get; set; }
    public string Destination { get; set; }
    public object BarcodeNo { get; set; }
    public string OrderNo1 { get; set; }
    public string DriverName { get; set; }
    public string DriverMobileNo { get; set; }
    public string Village { get; set; }
    public double quantity { get; set; }
    public bool IsWarning { get; set; }
    public string WarningMessage { get; set; }
    public string WarningMobileNos { get; set; }
    public string InvoiceMessageMobileNos { get; set; }
    public string InvoiceMessage { get; set; }
    public bool IsRepeat { get; set; }
    public string NextInvoiceDate { get; set; }
    public string VehicleNo { get; set; }
}

/// <summary>
/// data1 has no initializer, so it stays null unless deserialization fills it. class_wb relies on
/// this to tell success from failure.
/// </summary>
public class ClasseTPResponse
{
    public List<ClasseTPResponse1> data1 { get; set; }
}


public class ClassinvalideTPResponse1
{
    public string InvalidMessage { get; set; }
}
public class ClassinvalideTPResponse
{
    /// <summary>
    /// This initializer is required: class_wb calls data1.Add directly on a new instance, and
    /// without the list every failure path, including the catch, would throw
    /// NullReferenceException.
    /// </summary>
    public List<ClassinvalideTPResponse1> data1 { get; set; } = new List<ClassinvalideTPResponse1>();
}


/// <summary>
/// Result of an image upload, with the stored path in IMgPath.
/// </summary>
public class ImgSaveResponse1
{
    public bool IsSuccess { get; set; }
    public string Msg { get; set; }
    public string IMgPath { get; set; }
}

public class ImgSaveResponse
{
    public List<ImgSaveResponse1> data1 { get; set; }
}

public class VehicleImageSaveResponse1
{
    public bool IsSuccess { get; set; }
    public string Msg { get; set; }
}

public class VehicleImageSaveResponse2
{
    public int VehicleId { get; set; }
    public int DocTypeId { get; set; }
    public string DocType { get; set; }
    public string DocPath { get; set; }
    public string Filename { get; set; }
}

/// <summary>
/// data1 carries the success flag and message, and data2 lists the vehicle's documents after the
/// save, in the same shape as VehicleSearchResponse2.
/// </summary>
public class VehicleImageSaveResponse
{
    public List<VehicleImageSaveResponse1> data1 { get; set; }
    public List<VehicleImageSaveResponse2> data2 { get; set; }
}

/// <summary>
/// data1 holds the owner and data2 holds that owner's plots. Latitude and Longitude are strings
/// here, unlike the doubles in Data1, so they need parsing before any arithmetic.
/// </summary>
public class PlotDetailReponse1
{
    public int OwnerId { get; set; }
    public string OwnerName { get; set; }
    public string MobileNo1 { get; set; }
    public string Address { get; set; }
}

public class PlotDetailReponse2
{
    public int PlotId { get; set; }
    public string PlotName { get; set; }
    public string Address { get; set; }
    public string Latitude { get; set; }
    public string Longitude { get; set; }
    public string Village { get; set; }
    public string River { get; set; }
    public string Area { get; set; }
    public string SurveyNo { get; set; }
    public string GatNo { get; set; }
}

public class PlotDetailReponse
{
    public List<PlotDetailReponse1> data1 { get; set; }
    public List<PlotDetailReponse2> data2 { get; set; }
}
