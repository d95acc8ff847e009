/*
 * Shows a document in a window. The document is rendered to PDF in memory, each PDF page is
 * rasterized with Docnet, and the page images are stacked top to bottom in a scrolling panel. The
 * form owns the page bitmaps and frees them in Dispose, which reaches them through the panel being
 * the form's first control.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Docnet.Core;
using Docnet.Core.Models;
using Document = MigraDocCore.DocumentObjectModel.Document;
using MigraDocCore.Rendering;

namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// Окно просмотра документа: страницы отрисованного PDF одна под другой
    /// </summary>
    public class Viewer : Form
    {
        public Viewer(Document document)
        {
            Text = document.Info.Title;
            Width = 960;
            Height = 800;
            StartPosition = FormStartPosition.CenterParent;

            FlowLayoutPanel pages = new FlowLayoutPanel();
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.FlowDirection = FlowDirection.TopDown;
            pages.WrapContents = false;
            pages.BackColor = SystemColors.AppWorkspace;
            Controls.Add(pages);

            // The true argument turns on Unicode text in the output PDF.
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true);
            renderer.Document = document;
            renderer.RenderDocument();
            byte[] pdf;
            using (MemoryStream ms = new MemoryStream())
            {
                renderer.PdfDocument.Save(ms);
                pdf = ms.ToArray();
            }

            // Pages are rasterized at scale factor 1.5, so an A4 page of 595 by 842 points comes
            // out at about 893 by 1263 pixels.
            using (var docReader = DocLib.Instance.GetDocReader(pdf, new PageDimensions(1.5)))
            {
                for (int i = 0; i < docReader.GetPageCount(); i++)
                {
                    using (var pageReader = docReader.GetPageReader(i))
                    {
                        PictureBox page = new PictureBox();
                        page.BackColor = Color.White;
                        page.SizeMode = PictureBoxSizeMode.AutoSize;
                        page.Image = ToBitmap(pageReader.GetImage(), pageReader.GetPageWidth(), pageReader.GetPageHeight());
                        pages.Controls.Add(page);
                    }
                }
            }
        }

        /// <summary>
        /// Страница от PDFium приходит как BGRA, построчно
        /// </summary>
        private static Bitmap ToBitmap(byte[] bgra, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Rows are copied one at a time because the bitmap's Stride may include padding, while
            // the source rows are packed at width*4 bytes. Format32bppArgb stores the bytes as B,
            // G, R, A in memory, so they go across unchanged.
            for (int y = 0; y < height; y++)
                Marshal.Copy(bgra, y * width * 4, data.Scan0 + y * data.Stride, width * 4);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        protected override void Dispose(bool disposing)
        {
            // PictureBox does not dispose its Image, so the bitmaps are freed here. This depends
            // on the pages panel staying the first control added to the form and holding only
            // PictureBoxes.
            if (disposing)
                foreach (Control page in Controls[0].Controls)
                    ((PictureBox)page).Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
