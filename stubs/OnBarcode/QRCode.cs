// Replacement for OnBarcode's QRCode (not served by NuGet), with the two members print_etp calls.
// It hands the drawing on to QRCoder and writes a real QR code of Data as a PNG file.
using System.Drawing.Imaging;
using QRCoder;

namespace OnBarcode.Barcode
{
    public class QRCode
    {
        public string Data { get; set; }

        public void drawBarcode(string fileName)
        {
            using (QRCodeData code = new QRCodeGenerator().CreateQrCode(Data, QRCodeGenerator.ECCLevel.Q))
            using (System.Drawing.Bitmap image = new QRCoder.QRCode(code).GetGraphic(4))
            {
                image.Save(fileName, ImageFormat.Png);
            }
        }
    }
}
