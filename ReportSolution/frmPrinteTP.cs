/*
 * Draws one eTP permit page with System.Drawing printing, which serves both the on-screen preview
 * and the Print button. The constructor fetches the QR image once, before the preview control gets
 * the document, so every PrintPage pass reuses that image. PrintPage reads only lst[0] and never
 * sets HasMorePages, so each print or preview comes out as a single page and other items in the
 * list are not drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ReportSolution.Properties;

namespace ReportSolution
{
    /// <summary>
    /// Shows the permit as it prints: one page drawn from the first class_eTP of the list, with the
    /// QR image read from its QrCode address. Print prints that same page.
    /// </summary>
    public partial class frmPrinteTP : Form
    {
        List<class_eTP> lst;
        /// <summary>
        /// Null when the download or the decoding failed; PrintPage then leaves the QR corner blank
        /// and keeps the rest of the layout.
        /// </summary>
        Image qrImage;

        public frmPrinteTP(List<class_eTP> lst)
        {
            InitializeComponent();
            this.lst = lst;
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The MemoryStream is left open because Image.FromStream may read from it for
                    // as long as the image lives. A bad address, a network error or bytes that are
                    // not an image all land in the catch below, so the form still opens without a
                    // QR image.
                    qrImage = Image.FromStream(new MemoryStream(client.DownloadData(lst[0].QrCode)));
                }
            }
            catch (Exception) { qrImage = null; }
            // From here the preview renders the page through the same PrintPage handler that Print
            // uses, so both show the same layout.
            printPreviewControl1.Document = printDocument1;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            class_eTP p = lst[0];
            Graphics g = e.Graphics;
            // All positions are offsets from the top-left corner of the margin box, in the
            // hundredths of an inch that MarginBounds uses.
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (Font title = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold))
            using (Font bold = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold))
            using (Font text = new Font("Microsoft Sans Serif", 10F))
            {
                g.DrawString(p.MiningOfficeName, bold, Brushes.Black, x, y);
                g.DrawString("Electronic Transit Permit (eTP)", title, Brushes.Black, x, y + 20);
                g.DrawString(p.ReprintText, bold, Brushes.Black, x, y + 48);
                if (qrImage != null)
                {
                    // The QR image is a 120 square set flush against the right margin. It sits
                    // level with the three header lines, which are drawn at y, y+20 and y+48.
                    g.DrawImage(qrImage, e.MarginBounds.Right - 120, y, 120, 120);
                }
                // This moves past the header and the 120-high QR image, leaving a 30-unit gap
                // before the table.
                y += 150;
                // Each row pairs a label with its value. Hour and minute are joined with nothing
                // between them, so they print exactly as class_eTP holds them.
                string[,] rows = {
                    { "eTP No.", p.eTPNo }, { "Sr. No.", p.SrNo }, { "Book No.", p.BookNo }, { "Barcode No.", p.BarcodeNo },
                    { "Permit Type", p.PermitType }, { "Scheme Type", p.SchemeType }, { "Lessee Name", p.LesseeName },
                    { "Permit Order No. & Date", p.PermitOrderNo }, { "Permit Validity Period", p.PermitValidityPeriod },
                    { "Mineral Excavation Location", p.MineralExcavationLocation }, { "District, Taluka", p.DistrictTaluka },
                    { "Mineral", p.MineralName }, { "Net Weight", p.NetWt }, { "Brass Weight", p.BrassWt },
                    { "Purchaser Name", p.PurchaserName }, { "Destination", p.DestinationLocation }, { "Vehicle No.", p.VehicleNo },
                    { "Driver", p.DriverName }, { "Weighbridge", p.WeightBridgeName },
                    { "Issued On", p.IssueDate + " " + p.IssueHr + p.IssueMin }, { "Valid Upto", p.ValidDate + " " + p.ValidHr + p.ValidMin }
                };
                // GetLength(0) is the row count, which is 21 here. At 24 units a row, the table
                // runs 504 units below its start.
                for (int i = 0; i < rows.GetLength(0); i++)
                {
                    g.DrawString(rows[i, 0] + " :", bold, Brushes.Black, x, y);
                    // Values line up in a second column 230 units to the right of the labels.
                    g.DrawString(rows[i, 1], text, Brushes.Black, x + 230, y);
                    y += 24;
                }
                // After the loop, y already points at the row past the last one, so the print date
                // lands 20 units below that.
                g.DrawString(p.PrintDate, text, Brushes.Black, x, y + 20);
            }
        }

        /// <summary>
        /// Any print failure, such as a missing printer, is shown as its message rather than
        /// escaping the click handler.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview leaves its own controller on the document, which prints to the screen.
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
