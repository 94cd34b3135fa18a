// Stand-in for GrapeCity ActiveReports' Windows Forms viewer (commercial, not to be had here): draws the
// pages of a SectionDocument, each item's text and box at its place, in a scrolling panel.
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    /// <summary>Shows a report's pages on screen, in a scrolling area that keeps the viewer's own size (stand-in).</summary>
    public class Viewer : Control
    {
        private const float Dpi = 96f;
        private readonly PagePanel pagePanel = new PagePanel();

        public Viewer()
        {
            var scroller = new Panel { AutoScroll = true, BackColor = Color.Gray, Dock = DockStyle.Fill };
            pagePanel.BackColor = Color.White;
            pagePanel.Location = new Point(10, 10);
            scroller.Controls.Add(pagePanel);
            Controls.Add(scroller);
        }

        public int CurrentPage { get; set; }
        /// <summary>
        /// GalleyMode is only stored in this stub and changes nothing on screen, unlike
        /// ActiveReports, where it shows the report as one continuous page.
        /// </summary>
        public bool GalleyMode { get; set; }
        public int PreviewPages { get; set; }
        public ViewerSidebar Sidebar { get; } = new ViewerSidebar();

        public SectionDocument Document
        {
            get { return pagePanel.Document; }
            set
            {
                pagePanel.Document = value;
                float width = 0, height = 0;
                foreach (var page in value.Pages)
                    foreach (DocumentItem item in page)
                    {
                        width = System.Math.Max(width, item.Bounds.Right);
                        height = System.Math.Max(height, item.Bounds.Bottom);
                    }
                pagePanel.Size = new Size((int)((width + 0.5f) * Dpi), (int)((height + 0.5f) * Dpi));
                pagePanel.Invalidate();
            }
        }

        private class PagePanel : Panel
        {
            public SectionDocument Document;

            public PagePanel()
            {
                DoubleBuffered = true;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (Document == null) return;
                e.Graphics.PageUnit = GraphicsUnit.Pixel;
                // This stub draws every page at the same origin, so items of later pages lie over
                // those of earlier ones; the ActiveReports viewer shows pages apart.
                foreach (var page in Document.Pages)
                    foreach (DocumentItem item in page)
                    {
                        var box = new RectangleF(item.Bounds.X * Dpi + 20, item.Bounds.Y * Dpi + 20, item.Bounds.Width * Dpi, item.Bounds.Height * Dpi);
                        if (item.Kind == "Line")
                            e.Graphics.DrawLine(Pens.Black, box.Left, box.Top, box.Right, box.Bottom);
                        else if (item.Kind == "Shape")
                            e.Graphics.DrawEllipse(Pens.Black, box.X, box.Y, box.Width, box.Height);
                        else
                        {
                            e.Graphics.DrawRectangle(Pens.LightGray, box.X, box.Y, box.Width, box.Height);
                            if (!string.IsNullOrEmpty(item.Text))
                                e.Graphics.DrawString(item.Text, Font, Brushes.Black, box);
                        }
                    }
            }
        }
    }

    /// <summary>The viewer's side panels; their settings are kept (stand-in).</summary>
    public class ViewerSidebar
    {
        public int Width { get; set; }
        public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
        public SidebarPanel SearchPanel { get; } = new SidebarPanel();
        public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel();
        public SidebarPanel TocPanel { get; } = new SidebarPanel();
    }

    /// <summary>One side panel of the viewer.</summary>
    public class SidebarPanel
    {
        public ContextMenu ContextMenu { get; set; }
        public int Width { get; set; }
    }
}
