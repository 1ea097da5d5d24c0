/*
 * Generates a crusher eTP. It gets plot and destination coordinates through DBServices, asks a
 * distance matrix web service for the driving distance, and checks that distance against
 * DataAccess.DistanceMaxCensus. Only after these checks does it ask DBServices to create the
 * record. It returns a ClasseTPResponse on success or a ClassinvalideTPResponse carrying messages,
 * so callers must check the runtime type. The file also turns DataTables into named JSON fragments
 * and looks up a vehicle by its number through a stored procedure, and nested classes model the
 * distance service's reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

using SandInvoices;
public class class_wb
{
    /// <summary>
    /// Each class_wb instance gets its own DBServices, used for the census lookup and for the final
    /// eTP insert.
    /// </summary>
    DBServices dbsvr = new DBServices();
    /// <summary>
    /// Produces a property fragment rather than a complete JSON object, ending in a space, so the
    /// caller must wrap it in braces. A table with column "Id" holding 5 and method "List" yields
    /// "List": [{"Id":5}] followed by a space.
    /// </summary>
    public static string GetJsonWithBlank(System.Data.DataTable dt, string method)
    {

        JavaScriptSerializer ser = new JavaScriptSerializer();
        List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();
        Dictionary<string, object> row = null;
        foreach (System.Data.DataRow dr in dt.Rows)
        {
            row = new Dictionary<string, object>();
            foreach (System.Data.DataColumn col in dt.Columns)
            {
                // Column names are trimmed before use. If two columns trim to the same name, such
                // as "Name" and "Name ", Dictionary.Add throws ArgumentException.
                row.Add(col.ColumnName.Trim(), dr[col]);
            }
            tableRows.Add(row);

        }
        string strSojson = ser.Serialize(tableRows);
        // An empty table becomes one empty object rather than an empty array, so consumers always
        // receive at least one element.
        if (strSojson == "[]")
            return strSojson = "\"" + method + "\":[{}] ";
        else
            return strSojson = "\"" + method + "\": " + strSojson + " ";
    }
    internal DataSet get_vehicleid_byvehicleno_crusher(string VehicleNo)
    {
        DataSet dsResult = new DataSet();
        SqlParameter[] param = new SqlParameter[1];
        param[0] = DBDataHandler.GetSqlParameter("@VehicleNo", VehicleNo, SqlDbType.VarChar);
        // The filled result is given the table name "Vehicle". The connection string is read from
        // configuration on every call.
        SandInvoices.DBDataHandler.FillDataset(DataAccess.GetConnectionString(), CommandType.StoredProcedure, "get_vehicleid_byvehicleno_crusher", dsResult, new string[] { "Vehicle" }, param);
        return dsResult;
    }
    /// <summary>
    /// Returns object: either ClasseTPResponse or ClassinvalideTPResponse. Every failure found in
    /// this method puts one message in the invalid response. Only PlotId, IsTown, the district,
    /// census and taluka ids, ReceiverFlagId and ReceiverPlotId drive the coordinate lookup.
    /// </summary>
    public object Generate_eTP_Crusher_1_0(string vehicleno, string vehCapacity, string barCapacity, string barcode, string materialId, string ownerName, string driverName, string driverMob, string BrassFlag, string IsProcessingProduct, int IsTown, int C_DistrictId, Int64 CensusId, int C_TalukaId, int IsPaperless, string consumerMobileNo, string consumerName, int ReceiverFlagId, Int64 ReceiverPlotId, Int64 PlotId, Int64 UserId, Int64 OwnerId, decimal SecondaryMaterialQty, string SecondaryMaterialUnit, decimal MultiplyerFactor, String QRCode)
    {
        ClasseTPResponse res = new ClasseTPResponse();
        ClassinvalideTPResponse reser = new ClassinvalideTPResponse();
        double SourceLatitudeD = 0;
        double SourceLangtitudeD = 0;
        double DistiLatitudeD = 0;
        double DistiLangtitudeD = 0;
        string DestinationPlace = "";
        string DestiLatitude = "";
        string DestiLongitude = "";
        int distance = 0;
        int StaticDistance = 0;
        // These start as "0" and are sent that way to the census lookup. They are replaced by clat
        // and clong afterwards.
        string SourceLatitude = "0";
        string SourceLangtitude = "0";
        double SourceLatitudeDDefault = 0;
        double SourceLangtitudeDDefault = 0;
        string SourceLatitudeSN = "";
        string SourceLangtitudeSN = "";
        // This conversion sits outside the try, so a FormatException reaches the caller instead of
        // becoming a message. A null setting gives 0, and then every positive distance fails the
        // limit check.
        double DistanceMaxCensus = Convert.ToDouble(DataAccess.DistanceMaxCensus);

        string url = "";
        String distancemartrixKey = DataAccess.distanceMatrix_APIKey;
        try
        {
            var objCensusDistanceDetails = new ClassgCensusDistanceDetails();
            objCensusDistanceDetails = dbsvr.getCensusDistanceDetails_Web(PlotId.ToString(), SourceLatitude, SourceLangtitude, IsTown.ToString(), C_DistrictId.ToString(), CensusId.ToString(), C_TalukaId.ToString(), ReceiverFlagId.ToString(), ReceiverPlotId.ToString());


            if (objCensusDistanceDetails.data1.Count > 0)
            {
                if (objCensusDistanceDetails.data1.Count > 0)
                {

                    if (objCensusDistanceDetails.data1.Count > 0)
                    {

                        // The SN values hold the plot's own coordinates; they become the request
                        // origin and are checked for zero. clat and clong go only to the eTP
                        // insert.
                        SourceLatitudeSN = objCensusDistanceDetails.data1[0].sourceLatitude.ToString();
                        SourceLangtitudeSN = objCensusDistanceDetails.data1[0].sourceLongitude.ToString();
                        SourceLatitude = objCensusDistanceDetails.data1[0].clat.ToString();
                        SourceLangtitude = objCensusDistanceDetails.data1[0].clong.ToString();
                        DestiLatitude = objCensusDistanceDetails.data1[0].destiLatitude.ToString();
                        DestiLongitude = objCensusDistanceDetails.data1[0].destiLongitude.ToString();
                        DestinationPlace = objCensusDistanceDetails.data1[0].DestinationPlace.ToString();
                        // Math.Round with no mode rounds midpoints to even, so a TDistance of 2.5
                        // adds 2 km and 3.5 adds 4 km.
                        StaticDistance = string.IsNullOrEmpty(objCensusDistanceDetails.data1[0].TDistance.ToString()) ? 0 : Convert.ToInt32(Math.Round(objCensusDistanceDetails.data1[0].TDistance, 0));

                        DistiLatitudeD = string.IsNullOrEmpty(DestiLatitude) ? 0 : Convert.ToDouble(DestiLatitude);
                        DistiLangtitudeD = string.IsNullOrEmpty(DestiLongitude) ? 0 : Convert.ToDouble(DestiLongitude);
                        SourceLatitudeDDefault = string.IsNullOrEmpty(SourceLatitudeSN) ? 0 : Convert.ToDouble(SourceLatitudeSN);
                        SourceLangtitudeDDefault = string.IsNullOrEmpty(SourceLangtitudeSN) ? 0 : Convert.ToDouble(SourceLangtitudeSN);


                        SourceLatitudeD = string.IsNullOrEmpty(SourceLatitude) ? 0 : Convert.ToDouble(SourceLatitude);
                        SourceLangtitudeD = string.IsNullOrEmpty(SourceLangtitude) ? 0 : Convert.ToDouble(SourceLangtitude);



                        // A coordinate that is exactly 0 counts as missing.
                        if (SourceLatitudeDDefault == 0 || SourceLangtitudeDDefault == 0)
                        {
                            var objInvlideTPResponse = new ClassinvalideTPResponse1();
                            objInvlideTPResponse.InvalidMessage = "Plot(Source) Location not found. Please Contact to " + DataAccess.CallCenterNo + " for eTP generation";
                            reser.data1.Add(objInvlideTPResponse);
                            return reser;
                        }

                        if (DistiLatitudeD == 0 || DistiLangtitudeD == 0)
                        {
                            var objInvlideTPResponse = new ClassinvalideTPResponse1();
                            objInvlideTPResponse.InvalidMessage = "Destination(Census) Location not found. Please Contact to " + DataAccess.CallCenterNo + " for eTP generation";
                            reser.data1.Add(objInvlideTPResponse);
                            return reser;

                        }

                        // The base URL comes from the DistanceMatrixURL app setting. The key is
                        // appended only when one is configured.
                        url = string.IsNullOrEmpty(distancemartrixKey) ? System.Configuration.ConfigurationManager.AppSettings["DistanceMatrixURL"] + "?origins=" + SourceLatitudeSN + "," + SourceLangtitudeSN + "&destinations=" + DestiLatitude + "," + DestiLongitude + "&mode=driving&language=en" : System.Configuration.ConfigurationManager.AppSettings["DistanceMatrixURL"] + "?origins=" + SourceLatitudeSN + "," + SourceLangtitudeSN + "&destinations=" + DestiLatitude + "," + DestiLongitude + "&mode=driving&language=en&key=" + distancemartrixKey;


                        //Web Request        
                        HttpWebRequest request = null;
                        HttpWebResponse response = null;
                        request = (HttpWebRequest)WebRequest.Create(url);
                        request.PreAuthenticate = true;
                        request.UseDefaultCredentials = true;
                        // HttpWebRequest.Timeout is in milliseconds, so 150000 means 150 seconds.
                        request.Timeout = 150000; // Timeout after 150 seconds.
                        request.Method = "Get";
                        request.ContentType = "application/json; charset=utf-8";

                        // GetResponse throws WebException on an error status or a timeout, and the
                        // catch below turns that into the generic error message.
                        response = (HttpWebResponse)request.GetResponse();

                        var stream = new StreamReader(response.GetResponseStream());
                        string finalPlottxt = stream.ReadToEnd();
                        response.Close();
                        JavaScriptSerializer serialize = new JavaScriptSerializer();

                        ClassDistance deserialize = serialize.Deserialize<ClassDistance>(finalPlottxt);

                        if (deserialize.status == "OK")
                        {
                            // Reads only the first row and first element. A missing distance
                            // counts as 0, which the limit check then rejects.
                            int GDistance = deserialize.rows[0].elements[0].distance == null ? 0 : deserialize.rows[0].elements[0].distance.value;


                            // The API value is treated as metres and rounded to kilometres, with a
                            // remainder of exactly 500 rounding down: 12501 m gives 13 km, and
                            // 12500 m gives 12 km.
                            distance = GDistance % 1000 > 500 ? (GDistance / 1000) + 1 : GDistance / 1000;
                            // The static distance is added only when the road part is positive.
                            // Routes under 501 m stay at 0 and are rejected.
                            distance = distance > 0 ? distance + StaticDistance : distance;

                            // With DistanceMaxCensus 50, a road distance of 48 km plus a static 3
                            // km gives 51 and is rejected. A total of exactly 50 passes.
                            if (distance <= 0 || distance > DistanceMaxCensus)
                            {
                                var objInvlideTPResponse = new ClassinvalideTPResponse1();
                                objInvlideTPResponse.InvalidMessage = "Distance should not greater than " + DistanceMaxCensus.ToString() + " Km, Please change the destination";
                                reser.data1.Add(objInvlideTPResponse);
                                return reser;
                            }

                            String TPGenerated = dbsvr.Generate_eTP_Crusher_1_0(vehicleno, barcode, PlotId, DestinationPlace, distance, Convert.ToInt32(materialId), UserId.ToString(), SourceLatitude, SourceLangtitude, DestiLatitude, DestiLongitude, ownerName, driverName, driverMob, barCapacity, BrassFlag, IsProcessingProduct, IsTown, C_DistrictId, CensusId, C_TalukaId, IsPaperless, consumerMobileNo, consumerName, ReceiverFlagId, ReceiverPlotId, OwnerId, SecondaryMaterialQty, SecondaryMaterialUnit, MultiplyerFactor, QRCode);

                            // The raw JSON text is searched for the field name, and that choice
                            // decides which type the text is parsed into.
                            if (TPGenerated.Contains("InvalidMessage"))
                            {

                                reser = JsonConvert.DeserializeObject<ClassinvalideTPResponse>(TPGenerated);
                            }

                            else
                            {
                                res = JsonConvert.DeserializeObject<ClasseTPResponse>(TPGenerated);
                            }
                            // After the invalid branch, res is still the fresh instance with null
                            // data1, so reser is returned. A success payload without data1 also
                            // falls through to reser.
                            if (res.data1 != null)
                            {
                                return res;
                            }

                            return reser;
                        }
                        else
                        {

                            // Reached when the service status is anything other than "OK".
                            var objInvlideTPResponse = new ClassinvalideTPResponse1();
                            objInvlideTPResponse.InvalidMessage = "Destination route not found. Please Contact to " + DataAccess.CallCenterNo + " for eTP generation";
                            reser.data1.Add(objInvlideTPResponse);
                            return reser;
                        }
                    }
                    else
                    {
                        var objInvlideTPResponse = new ClassinvalideTPResponse1();
                        objInvlideTPResponse.InvalidMessage = "Destination(Census) Location not found. Please Contact to " + DataAccess.CallCenterNo + " for eTP generation";
                        reser.data1.Add(objInvlideTPResponse);
                        return reser;
                    }

                }

            }

            // Reached when the census lookup returns no rows.
            var objInvalideTPResponse = new ClassinvalideTPResponse1();
            objInvalideTPResponse.InvalidMessage = "Destination(Census) Location not found. Please Contact to " + DataAccess.CallCenterNo + " for eTP generation";
            reser.data1.Add(objInvalideTPResponse);
            return reser;
        }
        catch (Exception)
        {
            // Catches any exception inside the try, such as a network failure, malformed JSON, a
            // null DestinationPlace or an empty rows list, and reports a generic message.
            var objInvalideTPResponse = new ClassinvalideTPResponse1();
            objInvalideTPResponse.InvalidMessage = "Error On Generation of Invoice. Please Contact to " + DataAccess.CallCenterNo + " for eTP generation";
            reser.data1.Add(objInvalideTPResponse);
            return reser;
        }

    }

    /// <summary>
    /// Property names must match the service's JSON keys exactly, because JavaScriptSerializer
    /// binds them by name.
    /// </summary>
    public class ClassDistance
    {
        public IList<string> destination_addresses { get; set; }
        public IList<string> origin_addresses { get; set; }
        public IList<Row> rows { get; set; }
        public string status { get; set; }
    }

    public class Distance
    {
        public string text { get; set; }
        public int value { get; set; }
    }

    public class Duration
    {
        public string text { get; set; }
        public int value { get; set; }
    }

    public class Element
    {
        /// <summary>
        /// Only distance is read by the generator. duration and the element-level status are
        /// deserialized but never checked there.
        /// </summary>
        public Distance distance { get; set; }
        public Duration duration { get; set; }
        public string status { get; set; }
    }

    public class Row
    {
        public IList<Element> elements { get; set; }
    }

}
