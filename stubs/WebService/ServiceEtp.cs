// Stand-in for the department's web service: the methods of the eTP screen, and the route
// distance that class_wb asks (see Program.cs).
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WebService
{
    public partial class Service
    {
        public object getstate_cursher_1_0(NameValueCollection f)
        {
            return new { data1 = Rows("states") };
        }

        public object get_District_crusher(NameValueCollection f)
        {
            return Choices("DistrictId", "District", Rows("districts").Where(d => (string)d["StateId"] == f["StateId"]));
        }

        public object get_tblTaluka_crusher(NameValueCollection f)
        {
            return Choices("TalukaId", "Taluka", Rows("talukas").Where(t => (string)t["DistrictId"] == f["DistrictId"]));
        }

        /// <summary>The towns of a district in Town mode, else the villages of a taluka.</summary>
        public object get_tblCensus_crusher(NameValueCollection f)
        {
            bool town = f["IsTown"] == "True";
            return Choices("CensusId", "Name", Rows("census").Where(c => (bool)c["IsTown"] == town && (string)c["DistrictId"] == f["DistrictId"] && (town || (string)c["TalukaId"] == f["TalukaId"])));
        }

        public object get_plotbyuserid_crusher(NameValueCollection f)
        {
            return Choices("PlotId", "PlotName", Rows("plots").Where(p => (string)p["UserId"] == f["UserId"]).Select(p => new JObject { ["PlotId"] = p["PlotId"], ["PlotName"] = p["PlotName"] }));
        }

        public object get_materialassignedtoplot_crusher(NameValueCollection f)
        {
            return Choices("Id", "MaterialName", Rows("materials").Where(m => (string)m["PlotId"] == f["PlotId"]));
        }

        /// <summary>A first weighing that waits for its second weighing.</summary>
        static bool IsOpen(JObject weighing)
        {
            return (int)weighing["TransactionType"] == 1 && !(bool)weighing["IsTransactionCompleted"] && !(bool)weighing["IsDeleted"];
        }

        /// <summary>The open first weighing of this Id, or null.</summary>
        JObject OpenWeighing(string id)
        {
            return Rows("weighings").FirstOrDefault(w => (string)w["Id"] == id && IsOpen(w));
        }

        /// <summary>The open, undeleted first weighing of this plot, vehicle and crusher.</summary>
        public object check_lasttransacion_crusher_1_0(NameValueCollection f)
        {
            return new { data1 = Rows("weighings").Where(w => (string)w["PlotId"] == f["PlotId"] && (string)w["VehicleId"] == f["VehicleId"] && (string)w["CrusherId"] == f["CrusherId"] && IsOpen(w)) };
        }

        /// <summary>Id 0 saves a weighing; another Id completes that open first weighing.</summary>
        public object insert_firsttransactionwb_crusher_1_0(NameValueCollection f)
        {
            DateTime now = DateTime.Now;
            double gross = double.Parse(f["GrossWt"], CultureInfo.InvariantCulture), empty = double.Parse(f["EmptyWt"], CultureInfo.InvariantCulture);
            JObject weighing = f["Id"] == "0" ? new JObject { ["Id"] = NextId("weighings", "Id"), ["EmptyWt"] = empty, ["EmptyWtDate"] = now, ["CreatedDate"] = now, ["IsDeleted"] = false } : OpenWeighing(f["Id"]);
            if (weighing == null) return new { data1 = new object[0] };
            foreach (string name in new[] { "PlotId", "CrusherId", "UserId", "VehicleId", "MaterialId", "TransactionType", "GrossWtFlag", "NetWtFlag", "Createdby" })
            {
                weighing[name] = long.Parse(f[name]);
            }
            weighing["IsTransactionCompleted"] = f["IsTransactionCompleted"] == "1";
            weighing["InvoiceNo"] = f["InvoiceNo"];
            if (f["Id"] == "0") ((JArray)db["weighings"]).Add(weighing);
            else
            {
                weighing["GrossWt"] = gross;
                weighing["GrossWtDate"] = now;
                weighing["NetWt"] = gross - (double)weighing["EmptyWt"];
                weighing["ModifiedDate"] = now;
            }
            return new { data1 = new[] { new { IsSuccess = 1, Id = weighing["Id"], Msg = "Transaction Saved Successfully", TransactionType = (int)weighing["TransactionType"] } } };
        }

        public object delete_firsttransactionwb_crusher_1_0(NameValueCollection f)
        {
            JObject weighing = OpenWeighing(f["Id"]);
            if (weighing != null) weighing["IsDeleted"] = true;
            return new { data1 = new[] { new { IsSuccess = weighing != null ? 1 : 0, Id = f["Id"], Msg = weighing != null ? "First Transaction Deleted Successfully..!" : "First Transaction Not Found..!" } } };
        }

        /// <summary>The plot's position, and the chosen village's or town's position, name and extra distance.</summary>
        public object getCensusDistanceDetails_Web(NameValueCollection f)
        {
            JObject plot = Row("plots", "PlotId", f["PlotId"]), place = Row("census", "CensusId", f["CensusId"]);
            if (plot == null || place == null) return new { data1 = new object[0] };
            return new { data1 = new[] { new {
                sourceLatitude = (double)plot["Latitude"], sourceLongitude = (double)plot["Longitude"],
                clat = ((double)plot["Latitude"]).ToString(CultureInfo.InvariantCulture), clong = ((double)plot["Longitude"]).ToString(CultureInfo.InvariantCulture),
                destiLatitude = (double)place["Latitude"], destiLongitude = (double)place["Longitude"],
                DestinationPlace = (string)place["Name"], TDistance = (double)place["TDistance"], DistanceByTable = 0.0 } } };
        }

        /// <summary>
        /// Refuses a used barcode, answers IsRepeat while the vehicle holds a permit still valid,
        /// else saves the permit.
        /// </summary>
        public object Generate_eTP_Crusher_1_0(NameValueCollection f)
        {
            if (Rows("permits").Any(p => (string)p["Barcode"] == f["barcode"]))
                return new { data1 = new[] { new { InvalidMessage = "Barcode " + f["barcode"] + " is already used. Please Contact to " + (string)Row("users", "Id", f["UserId"])["CallCenterNo"] } } };
            JObject held = Rows("permits").Where(p => (string)p["VehicleNo"] == f["vehicleno"] && (DateTime)p["ValidityUpto"] > DateTime.Now).FirstOrDefault();
            if (held != null) return new { data1 = new[] { new { IsRepeat = true, VehicleNo = f["vehicleno"], NextInvoiceDate = Time(held["ValidityUpto"]) } } };

            JObject plot = Row("plots", "PlotId", f["PlotId"]);
            int distance = int.Parse(f["distance"]);
            DateTime from = DateTime.Now;
            JObject permit = new JObject
            {
                ["InvoiceNo"] = NextId("permits", "InvoiceNo"), ["SrNo"] = (Rows("permits").Count(p => (string)p["PlotId"] == f["PlotId"]) + 1).ToString(),
                ["PlotId"] = plot["PlotId"], ["UserId"] = long.Parse(f["UserId"]), ["VehicleNo"] = f["vehicleno"], ["Barcode"] = f["barcode"],
                ["MaterialId"] = int.Parse(f["materialId"]), ["Material"] = Rows("materials").First(m => (string)m["PlotId"] == f["PlotId"] && (string)m["Id"] == f["materialId"])["MaterialName"],
                ["Destination"] = f["DestinationPlace"], ["District"] = plot["District"], ["Taluka"] = plot["Taluka"], ["Distance"] = distance,
                ["ValidityFrom"] = from, ["ValidityUpto"] = ValidUpto(from, distance),
                ["DriverName"] = f["driverName"], ["DriverMobileNo"] = f["driverMob"], ["PurchaserName"] = f["consumerName"] ?? "",
                ["Quantity"] = double.Parse(f["barCapacity"], CultureInfo.InvariantCulture), ["NetWeight"] = f["SecondaryMaterialQty"] + " " + f["SecondaryMaterialUnit"]
            };
            ((JArray)db["permits"]).Add(permit);
            return new { data1 = new[] { new {
                invoiceno = (int)permit["InvoiceNo"], ValidityFrom = Time(permit["ValidityFrom"]), ValidityUpto = Time(permit["ValidityUpto"]),
                OwnerName = (string)plot["OwnerName"], plotname = (string)plot["PlotName"], material = (string)permit["Material"], barcode = f["barcode"],
                taluka = (string)plot["Taluka"], district = (string)plot["District"], vehical = f["vehicleno"], vehicalOwner = f["ownerName"],
                Distance = distance, Destination = f["DestinationPlace"], DriverName = f["driverName"], DriverMobileNo = f["driverMob"],
                quantity = (double)permit["Quantity"], IsRepeat = false, VehicleNo = f["vehicleno"] } } };
        }

        /// <summary>
        /// The permit of this plot by its barcode, or else the last one of this vehicle number. It
        /// may be printed again while it is valid.
        /// </summary>
        public object getInvoiceDetails_Crusher_1_0(NameValueCollection f)
        {
            JObject permit = Rows("permits").Where(p => (string)p["PlotId"] == f["PlotId"] && (string.IsNullOrEmpty(f["BarcodeNo"]) ? Part(p["VehicleNo"]) == Part(f["VehicleNo"]) : (string)p["Barcode"] == f["BarcodeNo"]))
                .OrderByDescending(p => (long)p["InvoiceNo"]).FirstOrDefault();
            if (permit == null) return new { data1 = new object[0] };
            JObject plot = Row("plots", "PlotId", permit["PlotId"]);
            bool valid = (DateTime)permit["ValidityUpto"] > DateTime.Now;
            return new { data1 = new[] { new {
                IsSuccess = true, InvoiceNo = (int)permit["InvoiceNo"], SrNo = (string)permit["SrNo"], PlotId = (int)permit["PlotId"], PlotName = (string)plot["PlotName"],
                OwnerName = (string)plot["OwnerName"], District = (string)permit["District"], Taluka = (string)permit["Taluka"],
                MaterialId = (int)permit["MaterialId"], Material = (string)permit["Material"], Vehicle = (string)permit["VehicleNo"],
                DriverName = (string)permit["DriverName"], DriverMobileNo = (string)permit["DriverMobileNo"], Destination = (string)permit["Destination"],
                Distance = (double)permit["Distance"], Quantity = (double)permit["Quantity"], Barcode = (string)permit["Barcode"],
                ValidityFrom = Time(permit["ValidityFrom"]), ValidityUpto = Time(permit["ValidityUpto"]),
                NetWeight = (string)permit["NetWeight"], BrassWeight = (double)permit["Quantity"] + " Brass", PurchaserName = (string)permit["PurchaserName"],
                PermitOrderNoAndDate = (string)plot["PermitOrderNoAndDate"], PermitValidityPeriod = (string)plot["PermitValidityPeriod"],
                PermitType_SchemeType = (string)plot["PermitType"] + " / " + (string)plot["SchemeType"], SchemeType = (string)plot["SchemeType"],
                MiningOfficeName = (string)plot["MiningOfficeName"],
                QRCode_Data = "eTP No. " + permit["InvoiceNo"] + ", " + permit["VehicleNo"] + ", " + permit["Material"] + " " + permit["Quantity"] + " Brass, " + plot["PlotName"] + " to " + permit["Destination"] + ", valid " + Time(permit["ValidityFrom"]) + " to " + Time(permit["ValidityUpto"]),
                IsValidForRePrint = valid ? 1 : 0, ReprintMessage = valid ? "" : "eTP No. " + permit["InvoiceNo"] + " was valid upto " + Time(permit["ValidityUpto"]) + " and can't be printed again" } } };
        }

        /// <summary>
        /// The route distance service: the great-circle distance, in metres, between origins and
        /// destinations ("latitude,longitude" each); a position it can't read gets INVALID_REQUEST.
        /// </summary>
        public static object Distance(NameValueCollection query)
        {
            // Unlike the Distance Matrix service it answers for, this reads only one
            // "latitude,longitude" pair from each of origins and destinations. It ignores place
            // names, several values joined by '|' and any other query parameter such as a key or
            // travel mode, and gives INVALID_REQUEST for the whole request when either pair can't
            // be read.
            double[] from = Position(query["origins"]), to = Position(query["destinations"]);
            if (from == null || to == null) return new { status = "INVALID_REQUEST", rows = new object[0] };
            double rad = Math.PI / 180, dLat = (to[0] - from[0]) * rad, dLng = (to[1] - from[1]) * rad;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(from[0] * rad) * Math.Cos(to[0] * rad) * Math.Pow(Math.Sin(dLng / 2), 2);
            // This is a straight-line haversine distance on a sphere of radius 6371 km, not a
            // route along roads as the real service measures.
            int metres = (int)Math.Round(2 * 6371000 * Math.Asin(Math.Sqrt(h)));
            // Each element carries only a distance; the real service's elements also carry a
            // duration, which is missing here.
            return new { destination_addresses = new[] { query["destinations"] }, origin_addresses = new[] { query["origins"] }, status = "OK",
                rows = new[] { new { elements = new[] { new { status = "OK", distance = new { text = (metres / 1000.0).ToString("0.0", CultureInfo.InvariantCulture) + " km", value = metres } } } } } };
        }

        static double[] Position(string text)
        {
            string[] parts = (text ?? "").Split(',');
            double latitude = 0, longitude = 0;
            bool read = parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude);
            return read && Math.Abs(latitude) <= 90 && Math.Abs(longitude) <= 180 ? new[] { latitude, longitude } : null;
        }
    }
}
