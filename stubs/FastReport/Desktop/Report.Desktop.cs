// Stand-in for the desktop side of FastReport.Report: Show (a window, or the assigned PreviewControl, with a
// grid per data source), Print (the plain pages to a printer) and Export.
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    public partial class Report
    {
        /// <summary>When set, Show fills this control instead of opening a window.</summary>
        public PreviewControl Preview { get; set; }

        public void Show()
        {
            Show(true, null);
        }

        public void Show(bool modal)
        {
            Show(modal, null);
        }

        public void Show(IWin32Window owner)
        {
            Show(true, owner);
        }

        public void Show(bool modal, IWin32Window owner)
        {
            Prepare();
            ShowPrepared(modal, owner);
        }

        public void ShowPrepared(bool modal = true, IWin32Window owner = null)
        {
            if (PreparedPages == null)
            {
                Prepare();
            }
            if (Preview != null)
            {
                Preview.Display(this);
                return;
            }
            var form = new Form
            {
                Text = PreparedPages.Title,
                Width = 900,
                Height = 650,
                StartPosition = FormStartPosition.CenterScreen
            };
            var preview = new PreviewControl { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            preview.Display(this);
            if (modal)
            {
                using (form)
                {
                    form.ShowDialog(owner);
                }
            }
            else
            {
                form.Show(owner);
            }
        }

        /// <summary>Prints the plain pages on PrintSettings.Printer (the default printer when empty), asking first when ShowDialog is set.</summary>
        public void Print()
        {
            Prepare();
            // Printing sends fixed 150 dpi images of the plain pages, scaled into each page's
            // margin bounds, and PrintSettings.PageRange is never read, so every page prints,
            // unlike FastReport, which keeps to the chosen range.
            var pages = PageRenderer.Render(PreparedPages, 150);
            try
            {
                using (var document = new PrintDocument())
                {
                    document.DocumentName = PreparedPages.Title;
                    if (!string.IsNullOrEmpty(PrintSettings.Printer))
                    {
                        document.PrinterSettings.PrinterName = PrintSettings.Printer;
                    }
                    document.PrinterSettings.Copies = (short)Math.Max(1, PrintSettings.Copies);
                    if (PrintSettings.ShowDialog)
                    {
                        using (var dialog = new PrintDialog { Document = document })
                        {
                            if (dialog.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                    int index = 0;
                    document.PrintPage += (s, e) =>
                    {
                        e.Graphics.DrawImage(pages[index], e.MarginBounds);
                        index++;
                        e.HasMorePages = index < pages.Count;
                    };
                    document.Print();
                }
            }
            finally
            {
                foreach (var page in pages)
                {
                    page.Dispose();
                }
            }
        }

        public void Export(ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        public void Export(ExportBase export, Stream stream)
        {
            export.Export(this, stream);
        }
    }
}
