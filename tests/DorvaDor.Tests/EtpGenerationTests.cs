using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReportSolution;
using Xunit;

namespace DorvaDor.Tests
{
    /// <summary>
    /// The eTP Generation screen against the web service and scale stand-ins.
    /// </summary>
    [Collection("stand-ins")]
    public class EtpGenerationTests
    {
        readonly StandIns standIns;

        public EtpGenerationTests(StandIns standIns)
        {
            this.standIns = standIns;
        }

        /// <summary>
        /// With the default user, the plot combo holds three items ("--Select--" plus two plots)
        /// and stays enabled. crusher2's single plot comes already chosen and locked, as the first
        /// fact checks.
        /// </summary>
        static frmInvoiceGeneration Open(string user = "crusher1", string password = "crusher@123")
        {
            frmInvoiceGeneration form = Ui.LogIn<frmInvoiceGeneration>(user, password, "btn_etpgeneration");
            Ui.Wait(100);
            return form;
        }

        static ComboBox Combo(Form form, string name)
        {
            return Ui.Get<ComboBox>(form, name);
        }

        static string Text(Form form, string name)
        {
            return Ui.Get<Control>(form, name).Text;
        }

        static void LookUp(Form form, string plate)
        {
            // Seven characters mean the old plate format, split 3+4 into series and number. Any
            // other length is split 2+2+2+4 into state, district, series and number. For example,
            // "MH12AB1234" gives MH, 12, AB and 1234, while "MHQ0777" gives MHQ and 0777.
            bool old = plate.Length == 7;
            Ui.Get<RadioButton>(form, old ? "rbn_oldformat" : "rbn_newformat").Checked = true;
            string[] boxes = old ? new[] { "txt_oldseries", "txt_oldnumber" } : new[] { "txt_state", "txt_dist", "txt_series", "txt_number" };
            int[] lengths = old ? new[] { 3, 4 } : new[] { 2, 2, 2, 4 };
            // at is where box i starts in the plate string. It moves forward by that box's length
            // after each box is filled.
            for (int i = 0, at = 0; i < boxes.Length; at += lengths[i], i++)
            {
                Ui.Get<TextBox>(form, boxes[i]).Text = plate.Substring(at, lengths[i]);
            }
            Ui.Click("btn_vehiclesearch", form);
        }

        static void Village(Form form, string district, string taluka, string village)
        {
            Ui.Get<RadioButton>(form, "rbn_Village").Checked = true;
            Combo(form, "cmb_district").Text = district;
            Combo(form, "cmb_taluka").Text = taluka;
            Combo(form, "cmb_village").Text = village;
        }

        /// <summary>The print jobs the printer has taken, as CUPS lists them.</summary>
        static int PrintJobs()
        {
            // -W all lists finished jobs as well as pending ones, one line per job. Because of
            // that the count only grows, and a new print shows up as one more line.
            ProcessStartInfo start = new ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process lpstat = Process.Start(start))
            {
                return lpstat.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }

        /// <summary>Saves a first weighing of the truck, then looks it up for its second weighing.</summary>
        static void WeighTwice(Form form, string plate, Dialogs dialogs)
        {
            // This leaves the form at a second weighing with tare 11200 and gross 34550, ready to
            // submit. The first lookup must find no open weighing (type 1). The reading "+011200"
            // is fed in the scale's sign-plus-six-digits line format and shows as 11200.
            LookUp(form, plate);
            Assert.Equal(1, frmInvoiceGeneration.TransactionType);
            ((frmInvoiceGeneration)form).SetText("+011200\r\n");
            Ui.Wait(100);
            Ui.Click("btn_submit", form);
            Assert.Equal("First Transaction Saved Successfully", dialogs.Seen.Last());
            LookUp(form, plate);
            // The same plate now finds the open first weighing that the submit just saved. The
            // screen therefore switches to the second weighing and shows that weighing's tare.
            Assert.Equal(2, frmInvoiceGeneration.TransactionType);
            Assert.Equal("First Transaction Completed. Second Transaction Remain..!", Ui.Message(form));
            Assert.Equal("11200", Text(form, "txt_tareweight"));
            ((frmInvoiceGeneration)form).SetText("+034550\r\n");
            Ui.Wait(100);
        }

        [Fact]
        public void OpensWithTheScaleReadingAndTheOnlyPlotLocked()
        {
            using (Dialogs dialogs = new Dialogs())
            {
            // A stale file placed in the QRCode folder must be gone once the screen has opened.
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "QRCode/9.png", "");
            // The scale is set before the screen opens, so the first reading lands in the tare box
            // and the net weight stays 0.
            standIns.Weigh(12340);
            frmInvoiceGeneration form = Open("crusher2", "crusher@456");
            Assert.False(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "QRCode/9.png"));
            Assert.Equal("12340", Text(form, "txt_tareweight"));
            Assert.Equal("0", Text(form, "txt_netweight"));
            Assert.Equal("Gat No. 45, Wai", Combo(form, "cmbplotname").Text);
            Assert.False(Combo(form, "cmbplotname").Enabled);
            Assert.Equal("Metal 40 mm", Combo(form, "cmb_mineraltype").Text);
            Assert.Equal("0.24", Text(form, "lbl_multiplierfactor"));
            Assert.Equal("Maharashtra", Combo(form, "cmb_state").Text);
            // The count is the "--Select--" row that the service puts first, plus the state's
            // three districts.
            Assert.Equal(4, Combo(form, "cmb_district").Items.Count);
            form.Close();
            // No message box may have come up anywhere in the flow.
            Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void WithoutAScaleTheScreenTellsAndCloses()
        {
            // The scale is stopped for this fact only; the finally block restarts it so the facts
            // that run after this one still find a scale.
            standIns.StopScale();
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frmInvoiceGeneration screen = Open();
                    // The screen counts as closed whether it is null or already disposed.
                    Assert.True(screen == null || screen.IsDisposed);
                    Assert.Equal(new[] { "Please Check WeighBridge Connection" }, dialogs.Seen);
                }
            }
            finally
            {
                standIns.StartScale();
            }
        }

        [Fact]
        public void PlotGivesItsMineralsAndDestinationListsFollowTheMode()
        {
            using (Dialogs dialogs = new Dialogs())
            {
            frmInvoiceGeneration form = Open();
            Assert.Equal(3, Combo(form, "cmbplotname").Items.Count);
            Assert.True(Combo(form, "cmbplotname").Enabled);
            // Index 1 is the first real plot, the one after "--Select--".
            Combo(form, "cmbplotname").SelectedIndex = 1;
            Assert.Equal("Crushed Sand", Combo(form, "cmb_mineraltype").Text);
            Assert.True(Combo(form, "cmb_mineraltype").Enabled);
            Assert.Equal("0.22", Text(form, "lbl_multiplierfactor"));
            // Index 2 is the plot's second material. Its multiplier is different, so the label
            // must follow the selection.
            Combo(form, "cmb_mineraltype").SelectedIndex = 2;
            Assert.Equal("0.25", Text(form, "lbl_multiplierfactor"));

            Combo(form, "cmb_district").Text = "Pune";
            // Before the village mode is picked, the taluka combo holds the district's towns, such
            // as "Pune City", and the village combo stays hidden.
            Assert.Equal(new[] { "--Select--", "Pune City" }, Combo(form, "cmb_taluka").Items.Cast<CensusResponse1>().Select(c => c.Name));
            Assert.False(Combo(form, "cmb_village").Visible);
            Village(form, "Pune", "Haveli", "Wagholi");
            Assert.Equal("Taluka :", Text(form, "lbl_taluka"));
            Assert.Equal(new[] { "--Select--", "Wagholi", "Lonikand" }, Combo(form, "cmb_village").Items.Cast<CensusResponse1>().Select(c => c.Name));
            Assert.Equal(1, Combo(form, "cmb_village").SelectedValue);
            form.Close();
            Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void UnknownAndUnverifiedTrucksAreRefused()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                frmInvoiceGeneration form = Open();
                Combo(form, "cmbplotname").SelectedIndex = 1;
                // A full plate box hands the focus on.
                Ui.Get<TextBox>(form, "txt_state").Focus();
                Ui.Get<TextBox>(form, "txt_state").Text = "MH";
                Assert.True(Ui.Get<TextBox>(form, "txt_dist").Focused);
                LookUp(form, "MH12ZZ9999");
                Assert.Equal("Vehicle Not Registered..!", Ui.Message(form));
                // The message blinks between red and black.
                var colors = new System.Collections.Generic.HashSet<System.Drawing.Color>();
                // This takes twelve samples of the label colour, spaced 100 apart, and both
                // colours must turn up among them.
                for (int i = 0; i < 12; i++, Ui.Wait(100)) colors.Add(Ui.Get<Label>(form, "lbl_message").ForeColor);
                // Ordered by name, Black comes before Red, which matches the order of the expected
                // array.
                Assert.Equal(new[] { System.Drawing.Color.Black, System.Drawing.Color.Red }, colors.OrderBy(c => c.Name));
                Ui.Click("btn_clear", form);
                LookUp(form, "MH14EF0099");
                // Both refusals are recorded in order, and the submit button stays disabled for
                // the unverified truck.
                Assert.Equal(new[] { "Vehicle Not Registered..!", "Vehicle is not verified..!" }, dialogs.Seen);
                Assert.False(Ui.Get<Button>(form, "btn_submit").Enabled);

                // What was typed in the new format goes when the old one is chosen.
                Ui.Click("btn_clear", form);
                Ui.Get<TextBox>(form, "txt_state").Text = "MH";
                LookUp(form, "MHQ0777");
                // The old-format plate is found as vehicle 3, which shows that the "MH" typed into
                // the new-format state box was not sent along with it.
                Assert.Equal("3", Text(form, "lbl_vehicle_id"));
                form.Close();
            }
        }

        [Fact]
        public void SecondWeighingIssuesTheEtpAndPrintsIt()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                frmInvoiceGeneration form = Open();
                Combo(form, "cmbplotname").SelectedIndex = 1;
                WeighTwice(form, "MH12AB1234", dialogs);
                Assert.Equal("34550", Text(form, "txt_grossweight"));
                Assert.Equal("23350", Text(form, "txt_netweight"));
                // This matches the net weight in tonnes times the 0.22 multiplier of this plot's
                // first material: 23.35 × 0.22 = 5.137, shown rounded to 5.14.
                Assert.Equal("5.14", Text(form, "txt_liftingqty"));
                Village(form, "Pune", "Haveli", "Wagholi");
                Ui.Get<TextBox>(form, "txt_barcode").Text = "610001";
                Ui.Click("btn_submit", form);

                // The permit number is read back from the form, so the expectations don't depend
                // on how many permits the service already holds.
                string etp = form.Mining_InvoiceNo.ToString();
                Assert.Matches("^frm_InvoiceDisplay: eTP No. : " + etp + " Validity Upto : \\d\\d/\\d\\d/\\d{4} \\d\\d:\\d\\d Distance : 6 Km$", dialogs.Seen.Last());
                Assert.StartsWith("eTP No : " + etp + " ValidityUpto : ", Ui.Message(form));

                // Printed: the QR code drawn, uploaded, and shown on the print form's page.
                Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "QRCode/" + etp + ".png"));
                Assert.True(new DBServices().Check_QR_Exists("http://127.0.0.1:8765/mahaservice/Uploads/qrcode/" + etp + ".png"));
                Assert.Equal("http://127.0.0.1:8765/Uploads/QRCode/" + etp + ".png", form.lst[0].QrCode);
                Assert.Equal("MH12AB1234", form.lst[0].VehicleNo);
                // The net weight of 23350 is printed as tonnes.
                Assert.Equal("23.35 Ton", form.lst[0].NetWt);
                frmPrinteTP print = Application.OpenForms.OfType<frmPrinteTP>().Last();
                PrintDocument page = Ui.Get<PrintPreviewControl>(print, "printPreviewControl1").Document;
                // A PreviewPrintController renders to memory, so the page handler runs without a
                // printer; exactly one page must come out.
                PreviewPrintController preview = new PreviewPrintController();
                page.PrintController = preview;
                page.Print();
                Assert.Single(preview.GetPreviewPageInfo());
                // The jobs are counted before the click, then polled up to 50 times for one more
                // job, because the job reaches CUPS only after Print has returned.
                int printed = PrintJobs();
                Ui.Click("btn_print", print);
                for (int i = 0; i < 50 && PrintJobs() == printed; i++) Ui.Wait(100);
                Assert.Equal(printed + 1, PrintJobs());
                print.Close();

                // New asks first while a permit is held.
                dialogs.Answer = DialogResult.No;
                Ui.Click("btn_clear", form);
                Assert.Equal("12", Text(form, "txt_dist"));
                dialogs.Answer = DialogResult.Yes;
                Ui.Click("btn_clear", form);
                Assert.Equal("", Text(form, "txt_dist"));
                // Both clicks asked the same question, and these are the last two messages.
                Assert.Equal(new[] { "Do you wants to Clear?", "Do you wants to Clear?" }, dialogs.Seen.Skip(dialogs.Seen.Count - 2));
                form.Close();
            }
        }

        [Fact]
        public void EachRefusalOfThePermitRequestIsShown()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                frmInvoiceGeneration form = Open();
                // Index 2 is the second plot, which leads to the source-location refusal checked
                // below.
                Combo(form, "cmbplotname").SelectedIndex = 2;
                WeighTwice(form, "MHQ0777", dialogs);
                Village(form, "Pune", "Haveli", "Wagholi");
                Ui.Get<TextBox>(form, "txt_barcode").Text = "620001";
                Ui.Click("btn_submit", form);
                Assert.Equal("Plot(Source) Location not found. Please Contact to 1800-270-0000 for eTP generation", dialogs.Seen.Last());

                // The pending first weighing is deleted and the truck looked up again.
                Ui.Click("btn_clear", form);
                LookUp(form, "MHQ0777");
                Ui.Click("btn_delete_firstwt", form);
                Assert.Equal("First Transaction Deleted Successfully..!", dialogs.Seen.Last());
                // After the delete, the truck is back at its first weighing and its plate stays in
                // the boxes.
                Assert.Equal(1, frmInvoiceGeneration.TransactionType);
                Assert.Equal("0777", Text(form, "txt_oldnumber"));
                Assert.False(Ui.Get<Button>(form, "btn_delete_firstwt").Visible);

                Ui.Click("btn_clear", form);
                Combo(form, "cmbplotname").SelectedIndex = 1;
                WeighTwice(form, "MHQ0777", dialogs);
                // 500100 is a barcode the service already holds, so it is refused once a place
                // passes the earlier checks.
                Ui.Get<TextBox>(form, "txt_barcode").Text = "500100";
                // Each place trips a later check. Lonikand has no location and Kanhan is over 100
                // Km away. Paud passes both, so the used barcode is refused. The fresh barcode
                // that follows then meets the vehicle's permit that is still in force.
                foreach (string[] place in new[] { new[] { "Pune", "Haveli", "Lonikand" }, new[] { "Nagpur", "Kamptee", "Kanhan" }, new[] { "Pune", "Mulshi", "Paud" } })
                {
                    Village(form, place[0], place[1], place[2]);
                    Ui.Click("btn_submit", form);
                }
                Ui.Get<TextBox>(form, "txt_barcode").Text = "620002";
                Ui.Click("btn_submit", form);
                // Skip(Count - 4).Take(3) picks out the three place refusals that come before the
                // final message.
                Assert.Equal(new[] {
                    "Destination(Census) Location not found. Please Contact to 1800-270-0000 for eTP generation",
                    "Distance should not greater than 100 Km, Please change the destination",
                    "Barcode 500100 is already used. Please Contact to 1800-270-0000" }, dialogs.Seen.Skip(dialogs.Seen.Count - 4).Take(3));
                Assert.StartsWith("eTP No.already generated for vehicle - MHQ0777, Generate new eTP after ", dialogs.Seen.Last());
                // No permit was issued, so the invoice number stays 0.
                Assert.Equal(0, form.Mining_InvoiceNo);
                form.Close();
            }
        }

        [Fact]
        public void ReprintGivesAValidPermitAgainAndRefusesTheOthers()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                frmInvoiceGeneration form = Open();
                Combo(form, "cmbplotname").SelectedIndex = 1;
                string drawn = AppDomain.CurrentDomain.BaseDirectory + "QRCode/1002.png";
                // Each pair is one try in the reprint dialog: a barcode, or a vehicle number when
                // the barcode is empty. The handler runs all of them in one dialog.
                string[][] asked = { new[] { "500100", "" }, new[] { "999999", "" }, new[] { "", "MHQ0777" } };
                dialogs.Handle = dialog =>
                {
                    foreach (string[] plate in asked)
                    {
                        Ui.Get<TextBox>(dialog, "txt_barcode").Text = plate[0];
                        Ui.Get<TextBox>(dialog, "txt_vehicleno").Text = plate[1];
                        Ui.Click("btn_reprint", dialog);
                    }
                };
                Ui.Click("btn_reprint", form);
                // The first message is the dialog's own prompt. The expired permit and the unknown
                // barcode are refused, and the vehicle number finds a valid permit, which goes to
                // print without a message.
                Assert.Equal(new[] { "frm_Reprint: Barcode No. : or Vehicle No. :", "eTP No. 1001 was valid upto 10/01/2026 11:00 and can't be printed again", "eTP Not Found..!" }, dialogs.Seen);
                Assert.Equal("1002", form.lst[0].eTPNo);
                Assert.Equal("Om Constructions", form.lst[0].PurchaserName);
                // Only the try that succeeded opened a print form.
                Assert.Single(Application.OpenForms.OfType<frmPrinteTP>());

                // The QR image is drawn and uploaded on the first print only.
                Assert.True(File.Exists(drawn));
                // Deleting the drawn image lets the next reprint show whether it draws the image
                // again.
                File.Delete(drawn);
                // asked is reassigned rather than changed in place; the handler captured the
                // variable, so the next dialog tries only this barcode.
                asked = new[] { new[] { "500101", "" } };
                Ui.Click("btn_reprint", form);
                // No image file is drawn for a permit that was already printed, yet a second print
                // form still opens.
                Assert.False(File.Exists(drawn));
                Assert.Equal(2, Application.OpenForms.OfType<frmPrinteTP>().Count());
                // ToList copies the forms first, because closing each one changes
                // Application.OpenForms while the loop runs.
                foreach (Form print in Application.OpenForms.OfType<frmPrinteTP>().ToList()) print.Close();
                form.Close();
            }
        }
    }
}
