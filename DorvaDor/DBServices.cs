/*
 * Turns each web method into one HTTP form post: a typed method packs its arguments into an
 * anonymous object, Post reads that object's properties into form fields and returns the reply
 * text, and Call has Json.NET fill the expected response class from it. No state is kept between
 * calls; each call reads the address from configuration and opens and disposes its own WebClient.
 * Two helpers stand apart from the service: one reads a local file as base64, one probes an
 * address with a HEAD request.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using DorvaDor;

/// <summary>
/// Client of the department's web service. Each web method is posted to the address in the
/// WebServiceURL setting + "/" + the method's name, its arguments as named form fields, and its
/// JSON reply is read into the response class the caller expects.
/// </summary>
public class DBServices
{
    /// <summary>
    /// Read from the config file on every access, not cached; null when the key is absent.
    /// </summary>
    public string WebURL_withoutasmx { get { return ConfigurationManager.AppSettings["WebURL_withoutasmx"]; } }

    /// <summary>
    /// Posts each property of fields as a form field of the same name and returns the reply text.
    /// </summary>
    string Post(string method, object fields)
    {
        NameValueCollection form = new NameValueCollection();
        // Only public instance properties are read, and for the anonymous objects below these are
        // exactly the argument names, so renaming a parameter renames the field the service
        // receives.
        foreach (PropertyInfo field in fields.GetType().GetProperties())
        {
            // InvariantCulture keeps numbers independent of the machine's regional settings:
            // decimal 12.5 goes out as "12.5", never "12,5". A null property becomes an empty
            // field value rather than being left out.
            form.Add(field.Name, Convert.ToString(field.GetValue(fields, null), CultureInfo.InvariantCulture));
        }
        // A fresh client per call, disposed at the end, so nothing set on it carries over to later
        // calls.
        using (WebClient client = new WebClient())
        {
            // UploadValues sends a POST with a URL-encoded body; an unreachable host or an error
            // status throws WebException to the caller, as nothing here catches it. The reply
            // bytes are decoded as UTF-8 whatever charset the server declares.
            return Encoding.UTF8.GetString(client.UploadValues(ConfigurationManager.AppSettings["WebServiceURL"] + "/" + method, form));
        }
    }

    T Call<T>(string method, object fields)
    {
        // With Json.NET's default settings, reply members absent from T are ignored and members of
        // T absent from the reply keep their default values; a reply that isn't JSON throws.
        return JsonConvert.DeserializeObject<T>(Post(method, fields));
    }

    /// <summary>
    /// Projection initializers name each field after its parameter, case included, so UserName and
    /// Password are the exact field names posted.
    /// </summary>
    public ClassLogin checklogin_crusher_1_0(string UserName, string Password)
    { return Call<ClassLogin>("checklogin_crusher_1_0", new { UserName, Password }); }

    /// <summary>
    /// An empty object yields no fields, so the post carries an empty body.
    /// </summary>
    public VehicleTypeResonse getvehicletype_crusher_1_0()
    { return Call<VehicleTypeResonse>("getvehicletype_crusher_1_0", new { }); }

    public UnverifiedVehicleListResponse getVehicleList_Unverified_ByUserId(string UserId)
    { return Call<UnverifiedVehicleListResponse>("getVehicleList_Unverified_ByUserId", new { UserId }); }

    public VehicleSearchResponse GetVehicleInfo_1_8(string State, string District, string Series, string Number, string OldState, string OldNum)
    { return Call<VehicleSearchResponse>("GetVehicleInfo_1_8", new { State, District, Series, Number, OldState, OldNum }); }

    public ImgSaveResponse uploadimg_crusher_1_0(string base64, string FileName, string FolderName)
    { return Call<ImgSaveResponse>("uploadimg_crusher_1_0", new { base64, FileName, FolderName }); }

    public VehicleImageSaveResponse UploadImage_1_0(string FrontFileName, string SideFileName, string NumberPlateFileName, string VehicleId, string UserId, string SidePath, string FrontPath, string NumberPlatePath)
    { return Call<VehicleImageSaveResponse>("UploadImage_1_0", new { FrontFileName, SideFileName, NumberPlateFileName, VehicleId, UserId, SidePath, FrontPath, NumberPlatePath }); }

    public SaveVehicleResponse SaveVehicle_1_8_1_crusher(string State, string District, string Series, string Number, string OldState, string OldNum, string OwnerName, string Capacity, string IsNewFormat, string OwnerMobileNo, string DriverName, string DriverMobileNo, string licenseNo, string UserId, string VehicleTypeId, string permitNo, string TransporterMobileNo)
    { return Call<SaveVehicleResponse>("SaveVehicle_1_8_1_crusher", new { State, District, Series, Number, OldState, OldNum, OwnerName, Capacity, IsNewFormat, OwnerMobileNo, DriverName, DriverMobileNo, licenseNo, UserId, VehicleTypeId, permitNo, TransporterMobileNo }); }

    public SMSResponse get_otp(string MobileNo, string OTP)
    { return Call<SMSResponse>("get_otp", new { MobileNo, OTP }); }

    public VehicleResponse Vehicle_Verify_1_8(string UserId, string VehicleId, string Purpose, string OTP)
    { return Call<VehicleResponse>("Vehicle_Verify_1_8", new { UserId, VehicleId, Purpose, OTP }); }

    public DDLState getstate_cursher_1_0()
    { return Call<DDLState>("getstate_cursher_1_0", new { }); }

    public DistrictResponse get_District_crusher(int StateId)
    { return Call<DistrictResponse>("get_District_crusher", new { StateId }); }

    public TalukaResponse get_tblTaluka_crusher(int StateId, int DistrictId)
    { return Call<TalukaResponse>("get_tblTaluka_crusher", new { StateId, DistrictId }); }

    public CensusResponse get_tblCensus_crusher(int DistrictId, int TalukaId, bool IsTown)
    { return Call<CensusResponse>("get_tblCensus_crusher", new { DistrictId, TalukaId, IsTown }); }

    public DDLPlotDataResponse get_plotbyuserid_crusher(long UserId)
    { return Call<DDLPlotDataResponse>("get_plotbyuserid_crusher", new { UserId }); }

    public DDLMaterialResponse get_materialassignedtoplot_crusher(long PlotId, int UnitId)
    { return Call<DDLMaterialResponse>("get_materialassignedtoplot_crusher", new { PlotId, UnitId }); }

    public ClassCheckLastTransaction check_lasttransacion_crusher_1_0(long PlotId, long VehicleId, long CrusherId)
    { return Call<ClassCheckLastTransaction>("check_lasttransacion_crusher_1_0", new { PlotId, VehicleId, CrusherId }); }

    /// <summary>
    /// Decimal keeps its scale when formatted, so a GrossWt of 1250.50m is posted as "1250.50";
    /// ints and longs go out as plain digits.
    /// </summary>
    public ClassFirstTransaction insert_firsttransactionwb_crusher_1_0(long Id, long CrusherId, long UserId, long PlotId, long VehicleId, int MaterialId, decimal GrossWt, decimal EmptyWt, int TransactionType, int GrossWtFlag, int NetWtFlag, long Createdby, int IsTransactionCompleted, string InvoiceNo)
    { return Call<ClassFirstTransaction>("insert_firsttransactionwb_crusher_1_0", new { Id, CrusherId, UserId, PlotId, VehicleId, MaterialId, GrossWt, EmptyWt, TransactionType, GrossWtFlag, NetWtFlag, Createdby, IsTransactionCompleted, InvoiceNo }); }

    public DeleteFirstWt delete_firsttransactionwb_crusher_1_0(string Id, string UserId)
    { return Call<DeleteFirstWt>("delete_firsttransactionwb_crusher_1_0", new { Id, UserId }); }

    public ClassgCensusDistanceDetails getCensusDistanceDetails_Web(string PlotId, string SourceLatitude, string SourceLongitude, string IsTown, string DistrictId, string CensusId, string TalukaId, string ReceiverFlagId, string ReceiverPlotId)
    { return Call<ClassgCensusDistanceDetails>("getCensusDistanceDetails_Web", new { PlotId, SourceLatitude, SourceLongitude, IsTown, DistrictId, CensusId, TalukaId, ReceiverFlagId, ReceiverPlotId }); }

    /// <summary>
    /// Returns the reply as it came: class_wb tells a permit from a refusal by its text.
    /// </summary>
    public string Generate_eTP_Crusher_1_0(string vehicleno, string barcode, long PlotId, string DestinationPlace, int distance, int materialId, string UserId, string SourceLatitude, string SourceLongitude, string DestiLatitude, string DestiLongitude, string ownerName, string driverName, string driverMob, string barCapacity, string BrassFlag, string IsProcessingProduct, int IsTown, int C_DistrictId, long CensusId, int C_TalukaId, int IsPaperless, string consumerMobileNo, string consumerName, int ReceiverFlagId, long ReceiverPlotId, long OwnerId, decimal SecondaryMaterialQty, string SecondaryMaterialUnit, decimal MultiplyerFactor, string QRCode)
    { return Post("Generate_eTP_Crusher_1_0", new { vehicleno, barcode, PlotId, DestinationPlace, distance, materialId, UserId, SourceLatitude, SourceLongitude, DestiLatitude, DestiLongitude, ownerName, driverName, driverMob, barCapacity, BrassFlag, IsProcessingProduct, IsTown, C_DistrictId, CensusId, C_TalukaId, IsPaperless, consumerMobileNo, consumerName, ReceiverFlagId, ReceiverPlotId, OwnerId, SecondaryMaterialQty, SecondaryMaterialUnit, MultiplyerFactor, QRCode }); }

    public InvoicePrint getInvoiceDetails_Crusher_1_0(string UserId, string PlotId, string BarcodeNo, string VehicleNo)
    { return Call<InvoicePrint>("getInvoiceDetails_Crusher_1_0", new { UserId, PlotId, BarcodeNo, VehicleNo }); }

    public string Imagetobase64_local(string path)
    {
        // Reads the whole file into memory at once; base64 turns each 3 bytes into 4 characters,
        // so a 300,000-byte image becomes a 400,000-character string. A missing file throws from
        // ReadAllBytes.
        return Convert.ToBase64String(File.ReadAllBytes(path));
    }

    /// <summary>
    /// 1 when the address answers, else 0 (a path that is no address gives 0).
    /// </summary>
    public int checkurlexist(string url)
    {
        return Check_QR_Exists(url) ? 1 : 0;
    }

    public bool Check_QR_Exists(string url)
    {
        try
        {
            // An address WebRequest can't parse, or whose scheme it doesn't support, throws here
            // and is also caught.
            WebRequest request = WebRequest.Create(url);
            // HEAD asks for headers only, so an existing image is confirmed without downloading
            // its body.
            request.Method = "HEAD";
            // GetResponse throws for an error status such as 404 or an unreachable host, both
            // ending as false in the catch; disposing the response frees its connection.
            using (request.GetResponse()) { return true; }
        }
        catch (Exception) { return false; }
    }
}
