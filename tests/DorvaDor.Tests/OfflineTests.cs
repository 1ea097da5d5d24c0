using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace DorvaDor.Tests
{
    /// <summary>
    /// The jobs that need no web service, through the forms as the program builds them.
    /// </summary>
    public class OfflineTests
    {
        [Fact]
        public void NetWeightAndLiftingQuantityFollowTheWeights()
        {
            using (frmInvoiceGeneration form = new frmInvoiceGeneration())
            {
                // The factor label is set first, so the lifting quantity is worked out with 0.5
                // once the weights change; 23750 − 8500 gives the expected net 15250.
                Ui.Get<Label>(form, "lbl_multiplierfactor").Text = "0.5";
                Ui.Get<TextBox>(form, "txt_tareweight").Text = "8500";
                Ui.Get<TextBox>(form, "txt_grossweight").Text = "23750";
                Assert.Equal("15250", Ui.Get<TextBox>(form, "txt_netweight").Text);
                Assert.Equal("7.62", Ui.Get<TextBox>(form, "txt_liftingqty").Text);

                // A tare above the gross weight gives a net of 0 rather than a negative number.
                Ui.Get<TextBox>(form, "txt_tareweight").Text = "30000";
                Assert.Equal("0", Ui.Get<TextBox>(form, "txt_netweight").Text);
            }
        }

        [Fact]
        public void ScaleFrameGivesItsLastReadingAsTare()
        {
            using (frmInvoiceGeneration form = new frmInvoiceGeneration())
            {
                // Reading Handle creates the form's window before any frame arrives, so work the
                // form queues for itself has a window to run on.
                Assert.NotEqual(System.IntPtr.Zero, form.Handle);
                // TransactionType is static, so it stays set for every later form in the same
                // process; with 1, the reading goes to the tare box, as the assertion shows.
                frmInvoiceGeneration.TransactionType = 1;
                // Both frames are full length, and the later one wins: "+012350" is shown as
                // 12350, without its sign or leading zeros.
                form.SetText("+012340\r\n+012350\r\n");
                Application.DoEvents();
                Assert.Equal("12350", Ui.Get<TextBox>(form, "txt_tareweight").Text);

                // A frame with no segment of the set length keeps the last reading.
                form.SetText("+0123\r\n");
                Application.DoEvents();
                Assert.Equal("12350", Ui.Get<TextBox>(form, "txt_tareweight").Text);
            }
        }

        [Fact]
        public void KeyFiltersFollowTheBoxTag()
        {
            using (frmVehicleRegistration form = new frmVehicleRegistration())
            {
                // The state box takes letters and refuses digits, the number box refuses letters
                // but lets backspace through, and the owner name box lets digits through.
                Assert.True(Ui.Refused(Ui.Get<TextBox>(form, "txt_state"), '5'));
                Assert.False(Ui.Refused(Ui.Get<TextBox>(form, "txt_state"), 'M'));
                Assert.True(Ui.Refused(Ui.Get<TextBox>(form, "txt_number"), 'A'));
                Assert.False(Ui.Refused(Ui.Get<TextBox>(form, "txt_number"), '\b'));
                Assert.False(Ui.Refused(Ui.Get<TextBox>(form, "txt_ownername"), '5'));
            }
            using (frmInvoiceGeneration form = new frmInvoiceGeneration())
            {
                TextBox barcode = Ui.Get<TextBox>(form, "txt_barcode");
                // Setting the Tag to "decimal" changes the filter at run time: "12.5" already
                // holds a point, so a second one is refused, while digits still pass.
                barcode.Tag = "decimal";
                barcode.Text = "12.5";
                Assert.True(Ui.Refused(barcode, '.'));
                Assert.False(Ui.Refused(barcode, '7'));
                Assert.True(Ui.Refused(Ui.Get<TextBox>(form, "txt_series"), '1'));
            }
        }

        [Fact]
        public void PlateBoxesArePaddedOnLeaving()
        {
            using (frmVehicleRegistration form = new frmVehicleRegistration())
            {
                TextBox dist = Ui.Get<TextBox>(form, "txt_dist");
                TextBox number = Ui.Get<TextBox>(form, "txt_number");
                TextBox oldnumber = Ui.Get<TextBox>(form, "txt_oldnumber");
                dist.Text = "5"; number.Text = "42"; oldnumber.Text = "";
                // Leaving the box, not typing in it, pads it: 5 becomes 05 and 42 becomes 0042,
                // while an empty box stays empty.
                Ui.Leave(dist); Ui.Leave(number); Ui.Leave(oldnumber);
                Assert.Equal("05", dist.Text);
                Assert.Equal("0042", number.Text);
                Assert.Equal("", oldnumber.Text);
            }
        }

        [Fact]
        public void JsonFragmentOfATable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(" Id ", typeof(int));
            table.Columns.Add("Name", typeof(string));
            // The padded column name " Id " comes out trimmed as Id. An empty table gives one
            // empty object, with no space after the colon, and both results end in a space.
            Assert.Equal("\"list\":[{}] ", class_wb.GetJsonWithBlank(table, "list"));
            table.Rows.Add(7, "Sand");
            Assert.Equal("\"list\": [{\"Id\":7,\"Name\":\"Sand\"}] ", class_wb.GetJsonWithBlank(table, "list"));
        }

        [Fact]
        public void ListBecomesATable()
        {
            List<DDLState1> states = new List<DDLState1> { new DDLState1 { Id = 27, State = "A" }, new DDLState1 { Id = 29, State = "B" } };
            // Each public property becomes one column and each item one row, in list order; an
            // empty list gives a table with no rows.
            DataTable table = states.ToDataTable();
            Assert.Equal(2, table.Columns.Count);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(29, table.Rows[1]["Id"]);
            Assert.Equal("A", table.Rows[0]["State"]);
            Assert.Equal(0, new List<DDLState1>().ToDataTable().Rows.Count);
        }
    }
}
