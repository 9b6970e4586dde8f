// Stand-in for QrCode.Net, drawing what ZXing.Net encodes.
using System.Drawing;
using System.Drawing.Imaging;

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    using ZXing.QrCode.Internal;

    /// <summary>
    /// Only H exists here; QrCode.Net also offers L, M and Q.
    /// </summary>
    public enum ErrorCorrectionLevel { H = 2 } // QR format bits
    public enum QuietZoneModules { Two = 2 }

    public class QrEncoder
    {
        ErrorCorrectionLevel level;
        public QrEncoder(ErrorCorrectionLevel level) { this.level = level; }

        /// <summary>
        /// Returns ZXing's QRCode, not QrCode.Net's own QrCode type.
        /// </summary>
        public QRCode Encode(string text)
        {
            return Encoder.encode(text, ZXing.QrCode.Internal.ErrorCorrectionLevel.forBits((int)level));
        }
    }

    public class FixedModuleSize
    {
        public int Module, QuietZone;
        public FixedModuleSize(int module, QuietZoneModules quietZone) { Module = module; QuietZone = (int)quietZone; }
    }

    public class GraphicsRenderer
    {
        int m, q;
        Brush dark, light;
        public GraphicsRenderer(FixedModuleSize size, Brush dark, Brush light) { m = size.Module; q = size.QuietZone; this.dark = dark; this.light = light; }

        public void WriteToStream(ByteMatrix matrix, ImageFormat format, System.IO.Stream stream)
        {
            int side = (matrix.Width + 2 * q) * m;
            using (var bitmap = new Bitmap(side, side))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(light, 0, 0, side, side);
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y] == 1)
                            graphics.FillRectangle(dark, (x + q) * m, (y + q) * m, m, m);
                bitmap.Save(stream, format);
            }
        }
    }
}
