// Stand-in for the outside webcam capture program (WebCam.exe) that Telas/frmArqWebCam.cs starts
// from the program folder. There is no camera here: each run "captures" one frame, a picture drawn
// with the capture's date and time and sequence number, saved as a JPEG in the images folder
// (first argument; default ImagensWebCam beside this program), and exits.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WebCam
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string vPasta = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImagensWebCam");
            Directory.CreateDirectory(vPasta);

            DateTime vAgora = DateTime.Now;
            int vSequencia = Directory.GetFiles(vPasta, "WebCam_*.jpg").Length + 1;
            string vArquivo = Path.Combine(vPasta, "WebCam_" + vAgora.ToString("yyyyMMdd_HHmmss_fff") + ".jpg");

            using (Bitmap vQuadro = new Bitmap(640, 480))
            using (Graphics g = Graphics.FromImage(vQuadro))
            using (Font vFonte = new Font(FontFamily.GenericSansSerif, 20f))
            {
                g.Clear(Color.FromArgb(40 + vSequencia * 37 % 160, 60, 90));
                g.DrawRectangle(Pens.White, 10, 10, 619, 459);
                g.DrawString("Captura " + vSequencia.ToString(), vFonte, Brushes.White, 30, 30);
                g.DrawString(vAgora.ToString("dd/MM/yyyy HH:mm:ss"), vFonte, Brushes.White, 30, 80);
                vQuadro.Save(vArquivo, ImageFormat.Jpeg);
            }

            Console.WriteLine(vArquivo);
            return 0;
        }
    }
}
