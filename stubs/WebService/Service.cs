// Stand-in for the department's web service: its web methods, each computed from the seed data
// and what the program saved while it runs (see Program.cs).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace WebService
{
    public partial class Service
    {
        readonly JObject db;
        readonly Dictionary<string, string> otps = new Dictionary<string, string>();
        readonly Random random = new Random();

        public Service(JObject seed)
        {
            db = seed;
            // A seed permit given as issued some hours ago takes its validity from the rule of a new one.
            foreach (JObject permit in Rows("permits").Where(p => p["IssuedHoursAgo"] != null))
            {
                permit["ValidityFrom"] = DateTime.Now.AddHours(-(double)permit["IssuedHoursAgo"]);
                permit["ValidityUpto"] = ValidUpto((DateTime)permit["ValidityFrom"], (int)permit["Distance"]);
            }
        }

        /// <summary>A permit is valid for an hour per 25 km of its distance, two hours at least.</summary>
        static DateTime ValidUpto(DateTime from, int distance)
        {
            return from.AddHours(Math.Max(2, Math.Ceiling(distance / 25.0)));
        }

        IEnumerable<JObject> Rows(string table)
        {
            return db[table].Children<JObject>();
        }

        JObject Row(string table, string key, object value)
        {
            return Rows(table).FirstOrDefault(r => (string)r[key] == Convert.ToString(value));
        }

        long NextId(string table, string key)
        {
            return Rows(table).Select(r => (long)r[key]).DefaultIfEmpty(0).Max() + 1;
        }

        static JObject Without(JObject row, params string[] names)
        {
            JObject copy = (JObject)row.DeepClone();
            foreach (string name in names) copy.Remove(name);
            return copy;
        }

        /// <summary>A list the screens show in a combo: a "--Select--" row of id 0 first.</summary>
        static object Choices(string idName, string textName, IEnumerable<JObject> rows)
        {
            return new { data1 = new[] { new JObject { [idName] = 0, [textName] = "--Select--" } }.Concat(rows) };
        }

        static string Part(JToken text)
        {
            return ((string)text ?? "").Trim().ToUpperInvariant();
        }

        /// <summary>The number parts of a plate, where "5" and "05" are the same.</summary>
        static string Number(JToken text)
        {
            return Part(text).TrimStart('0');
        }

        static string Time(JToken date)
        {
            return ((DateTime)date).ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
        }

        public object checklogin_crusher_1_0(NameValueCollection f)
        {
            return new { data1 = Rows("users").Where(u => (string)u["UserName"] == f["UserName"] && (string)u["Password"] == f["Password"]).Select(u => Without(u, "Password")) };
        }

        public object getvehicletype_crusher_1_0(NameValueCollection f)
        {
            return Choices("VehicleTypeId", "VehTypeName", Rows("vehicleTypes"));
        }

        public object getVehicleList_Unverified_ByUserId(NameValueCollection f)
        {
            return new { data1 = Rows("vehicles").Where(v => (string)v["CreatedBy"] == f["UserId"] && !(bool)v["IsVerified"]).Select(v => { JObject row = Without(v, "Docs"); row["IsVerified"] = 0; return row; }), data2 = new object[0] };
        }

        /// <summary>The vehicle with these plate parts, and its photos.</summary>
        public object GetVehicleInfo_1_8(NameValueCollection f)
        {
            JObject vehicle = Rows("vehicles").FirstOrDefault(v => Part(v["State"]) == Part(f["State"]) && Number(v["District"]) == Number(f["District"])
                && Part(v["Series"]) == Part(f["Series"]) && Number(v["Number"]) == Number(f["Number"])
                && Part(v["OldState"]) == Part(f["OldState"]) && Number(v["OldNum"]) == Number(f["OldNum"]));
            if (vehicle == null) return new { data1 = new object[0], data2 = new object[0] };
            return new { data1 = new[] { Without(vehicle, "Docs") }, data2 = vehicle["Docs"] };
        }

        public object uploadimg_crusher_1_0(NameValueCollection f)
        {
            byte[] bytes;
            try { bytes = Convert.FromBase64String(f["base64"] ?? ""); }
            catch (FormatException) { return new { data1 = new[] { new { IsSuccess = false, Msg = "Invalid image", IMgPath = "" } } }; }
            string folder = Path.GetFileName(f["FolderName"]), name = Path.GetFileName(f["FileName"]);
            Directory.CreateDirectory(Path.Combine("Uploads", folder));
            File.WriteAllBytes(Path.Combine("Uploads", folder, name), bytes);
            return new { data1 = new[] { new { IsSuccess = true, Msg = "Image Uploaded", IMgPath = "~/Uploads/" + folder + "/" + name } } };
        }

        /// <summary>The stored file of this folder and name, letters' case aside, or null.</summary>
        public string FindUpload(string folder, string name)
        {
            if (!Directory.Exists("Uploads")) return null;
            return Directory.GetFiles("Uploads", "*", SearchOption.AllDirectories)
                .FirstOrDefault(p => string.Equals(p.Replace('\\', '/'), "Uploads/" + folder + "/" + name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Links the three uploaded photos to the vehicle.</summary>
        public object UploadImage_1_0(NameValueCollection f)
        {
            JObject vehicle = Row("vehicles", "Id", f["VehicleId"]);
            if (vehicle == null) return new { data1 = new[] { new { IsSuccess = false, Msg = "Vehicle not found" } }, data2 = new object[0] };
            Func<int, string, string, string, JObject> doc = (type, name, path, file) => new JObject { ["VehicleId"] = vehicle["Id"], ["DocTypeId"] = type, ["DocType"] = name, ["DocPath"] = path, ["Filename"] = file };
            vehicle["Docs"] = new JArray(doc(7, "Front View", f["FrontPath"], f["FrontFileName"]), doc(8, "Side View", f["SidePath"], f["SideFileName"]), doc(9, "Number Plate", f["NumberPlatePath"], f["NumberPlateFileName"]));
            return new { data1 = new[] { new { IsSuccess = true, Msg = "Images Saved" } }, data2 = vehicle["Docs"] };
        }

        /// <summary>The new vehicle's id, or -2 when another vehicle has this eTP app mobile number.</summary>
        public object SaveVehicle_1_8_1_crusher(NameValueCollection f)
        {
            if (Rows("vehicles").Any(v => (string)v["TransporterMobileNo"] == f["TransporterMobileNo"])) return new { vehicalId = "-2" };
            JObject vehicle = new JObject { ["Id"] = NextId("vehicles", "Id") };
            foreach (string name in new[] { "State", "District", "Series", "Number", "OldState", "OldNum", "OwnerName", "OwnerMobileNo", "DriverName", "DriverMobileNo", "licenseNo", "permitNo", "TransporterMobileNo" })
            {
                vehicle[name] = f[name] ?? "";
            }
            vehicle["Capacity"] = int.Parse(f["Capacity"]);
            vehicle["VehicleTypeId"] = int.Parse(f["VehicleTypeId"]);
            vehicle["CreatedBy"] = long.Parse(f["UserId"]);
            vehicle["IsVerified"] = false;
            vehicle["Docs"] = new JArray();
            ((JArray)db["vehicles"]).Add(vehicle);
            return new { vehicalId = vehicle["Id"].ToString() };
        }

        /// <summary>Makes an OTP for the number and prints the SMS it would send.</summary>
        public object get_otp(NameValueCollection f)
        {
            string mobile = f["MobileNo"] ?? "";
            if (!Regex.IsMatch(mobile, @"^\d{10}$")) return new { statusCode = "400", statusMessage = "Invalid mobile number", responseData = 0 };
            otps[mobile] = random.Next(100000, 1000000).ToString();
            Console.WriteLine("SMS to " + mobile + ": " + otps[mobile] + " is your OTP for vehicle registration.");
            return new { statusCode = "200", statusMessage = "Message sent", responseData = 1 };
        }

        /// <summary>Verifies the vehicle when the OTP is the last one sent to its owner's mobile.</summary>
        public object Vehicle_Verify_1_8(NameValueCollection f)
        {
            JObject vehicle = Row("vehicles", "Id", f["VehicleId"]);
            string otp;
            bool verified = vehicle != null && otps.TryGetValue((string)vehicle["OwnerMobileNo"], out otp) && otp == f["OTP"];
            if (verified) vehicle["IsVerified"] = true;
            return new { data1 = new[] { new { IsSuccess = verified, Msg = verified ? "Vehicle Verified" : "Invalid OTP" } }, data2 = new object[0] };
        }
    }
}
