/*
 * Encodes a string as a QR code and saves it as a JPEG in the given folder, named from that
 * string; any failure appears only in a message box.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using System.IO;
using System.Windows.Forms;

namespace TallyQRCodeGen
{
    public class TallyQRCodeGen
    {
        public void QRCodeGen(string EWayBillno, string FilePath)
        {
            try
            {
                // Characters past 28 are left out of the name.
                string FileName = EWayBillno.Substring(0, Math.Min(28, EWayBillno.Length)) + ".jpg";
                FilePath = FilePath + "\\" + FileName;
                var QRdata = new QrEncoder(ErrorCorrectionLevel.H).Encode(EWayBillno);
                // Each module is drawn 124 pixels square, inside a two-module white margin.
                var QRrender = new GraphicsRenderer(new FixedModuleSize(124, QuietZoneModules.Two), Brushes.Black, Brushes.White);
                // FileMode.Create overwrites an existing file of the same name.
                using (var stream = new FileStream(FilePath, FileMode.Create))
                {
                    QRrender.WriteToStream(QRdata.Matrix, ImageFormat.Jpeg, stream);
                }
            }
            catch (Exception ex)
            {
                // Callers get no exception, so they can't tell whether the file was written.
                MessageBox.Show(ex.Message);
            }


        }
        
    }
}
