// Stand-in for FastReport.Export (ExportBase, Image.ImageExport, Pdf.PDFExport): the prepared pages written as
// PNG/JPEG/BMP images, or as a PDF whose pages are those images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>Writes the pages to the file; an export of several files names the others after it.</summary>
        public abstract void Export(Report report, string fileName);

        public abstract void Export(Report report, Stream stream);

        internal static List<Bitmap> Pages(Report report, int dpi)
        {
            if (report.PreparedPages == null)
            {
                report.Prepare();
            }
            // The pages come from PageRenderer, which lists the parameters and data tables on
            // plain A4 pages, not the designed layout that FastReport's exports draw.
            return PageRenderer.Render(report.PreparedPages, dpi);
        }

        internal static void Dispose(List<Bitmap> pages)
        {
            foreach (var page in pages)
            {
                page.Dispose();
            }
        }
    }
}

namespace FastReport.Export.Image
{
    public enum ImageExportFormat
    {
        Bmp,
        Png,
        Jpeg,
        Gif,
        Tiff
    }

    public class ImageExport : ExportBase
    {
        public int Resolution { get; set; } = 96;
        public ImageExportFormat ImageFormat { get; set; } = ImageExportFormat.Png;
        public bool SeparateFiles { get; set; } = true;

        private System.Drawing.Imaging.ImageFormat Format()
        {
            switch (ImageFormat)
            {
                case ImageExportFormat.Bmp: return System.Drawing.Imaging.ImageFormat.Bmp;
                case ImageExportFormat.Jpeg: return System.Drawing.Imaging.ImageFormat.Jpeg;
                case ImageExportFormat.Gif: return System.Drawing.Imaging.ImageFormat.Gif;
                case ImageExportFormat.Tiff: return System.Drawing.Imaging.ImageFormat.Tiff;
                default: return System.Drawing.Imaging.ImageFormat.Png;
            }
        }

        /// <summary>Page 1 goes to fileName, page n to "name.n.ext" beside it.</summary>
        public override void Export(Report report, string fileName)
        {
            var pages = Pages(report, Resolution);
            try
            {
                string directory = Path.GetDirectoryName(fileName);
                string name = Path.GetFileNameWithoutExtension(fileName);
                string extension = Path.GetExtension(fileName);
                for (int i = 0; i < pages.Count; i++)
                {
                    string path = i == 0 ? fileName : Path.Combine(directory ?? "", name + "." + (i + 1).ToString(CultureInfo.InvariantCulture) + extension);
                    pages[i].Save(path, Format());
                    // With SeparateFiles off, only the first page is written, whereas FastReport
                    // joins all the pages into one big image.
                    if (!SeparateFiles)
                    {
                        break;
                    }
                }
            }
            finally
            {
                Dispose(pages);
            }
        }

        /// <summary>A stream takes the first page only.</summary>
        public override void Export(Report report, Stream stream)
        {
            var pages = Pages(report, Resolution);
            try
            {
                pages[0].Save(stream, Format());
            }
            finally
            {
                Dispose(pages);
            }
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        /// <summary>
        /// Pages are rasterised at this fixed resolution and embedded as JPEG images, whereas
        /// FastReport's PDFExport writes text and vector graphics.
        /// </summary>
        private const int Dpi = 150;

        /// <summary>Kept for the callers; the pages are images, so every glyph is in the file already.</summary>
        public bool EmbeddingFonts { get; set; } = true;

        public override void Export(Report report, string fileName)
        {
            using (var stream = File.Create(fileName))
            {
                Export(report, stream);
            }
        }

        /// <summary>One A4 page per prepared page, each a JPEG image filling the page.</summary>
        public override void Export(Report report, Stream stream)
        {
            var pages = Pages(report, Dpi);
            try
            {
                var offsets = new List<long>();
                long position = 0;
                Action<string> write = text =>
                {
                    var bytes = Encoding.ASCII.GetBytes(text);
                    stream.Write(bytes, 0, bytes.Length);
                    position += bytes.Length;
                };
                Action<byte[]> writeBytes = bytes =>
                {
                    stream.Write(bytes, 0, bytes.Length);
                    position += bytes.Length;
                };
                Action<int> begin = number =>
                {
                    while (offsets.Count < number)
                    {
                        offsets.Add(0);
                    }
                    offsets[number - 1] = position;
                    write(number + " 0 obj\n");
                };
                write("%PDF-1.4\n");
                int count = pages.Count;
                // Objects: 1 catalog, 2 page tree, then for page i: page 3+3i, content 4+3i, image 5+3i.
                begin(1);
                write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                begin(2);
                var kids = new StringBuilder();
                for (int i = 0; i < count; i++)
                {
                    kids.Append(3 + 3 * i).Append(" 0 R ");
                }
                write("<< /Type /Pages /Kids [" + kids + "] /Count " + count + " >>\nendobj\n");
                for (int i = 0; i < count; i++)
                {
                    int page = 3 + 3 * i;
                    // Every page is A4 portrait whatever the report page's own size or
                    // orientation, unlike FastReport, which uses each page's dimensions.
                    const string width = "595.28";
                    const string height = "841.89";
                    begin(page);
                    write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /XObject << /Im" + i + " " + (page + 2) + " 0 R >> >> /Contents " + (page + 1) + " 0 R >>\nendobj\n");
                    string content = "q " + width + " 0 0 " + height + " 0 0 cm /Im" + i + " Do Q\n";
                    begin(page + 1);
                    write("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
                    byte[] jpeg;
                    using (var ms = new MemoryStream())
                    {
                        pages[i].Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                    }
                    begin(page + 2);
                    write("<< /Type /XObject /Subtype /Image /Width " + pages[i].Width + " /Height " + pages[i].Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    writeBytes(jpeg);
                    write("\nendstream\nendobj\n");
                }
                long xref = position;
                write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var offset in offsets)
                {
                    write(offset.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
                }
                write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
            finally
            {
                Dispose(pages);
            }
        }
    }
}
