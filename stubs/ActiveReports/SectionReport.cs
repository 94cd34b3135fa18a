// Stand-in for GrapeCity ActiveReports (commercial, not to be had here). Not a report engine: Run raises
// the report's events and lists what would print, each visible control's text and box, in Document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>A report made of sections (stand-in).</summary>
    public class SectionReport : Component
    {
        public event EventHandler ReportStart;

        public List<Section> Sections { get; } = new List<Section>();

        public SectionDocument Document { get; } = new SectionDocument();

        /// <summary>
        /// Raises ReportStart, then each section's Format and BeforePrint, and fills Document with one
        /// page: the sections one below the other, a sub-report's content placed at its control.
        /// </summary>
        public void Run(bool syncDocument)
        {
            ReportStart?.Invoke(this, EventArgs.Empty);
            var page = new List<DocumentItem>();
            float top = 0;
            foreach (Section section in Sections)
            {
                section.RaiseFormat();
                Grow(section);
                section.RaiseBeforePrint();
                float bottom = section.Height;
                foreach (ARControl control in section.Controls.Where(c => c.Visible))
                {
                    var box = new RectangleF(control.Location.X, top + control.Location.Y, control.Width, control.Height);
                    var sub = control as SubReport;
                    if (sub != null && sub.Report != null)
                    {
                        foreach (DocumentItem item in sub.Report.Document.Pages.SelectMany(p => p))
                        {
                            var moved = item.Bounds;
                            moved.Offset(box.Location);
                            page.Add(new DocumentItem(item.Kind, item.Text, moved));
                            box = RectangleF.Union(box, moved);
                        }
                    }
                    else
                    {
                        page.Add(new DocumentItem(control.GetType().Name, control.DocumentText, box));
                    }
                    bottom = Math.Max(bottom, box.Bottom - top);
                }
                top += bottom;
            }
            Document.Pages.Clear();
            Document.Pages.Add(page);
        }

        /// <summary>
        /// Runs the section's sub-reports and lets each grow to its content, pushing the controls below
        /// it down by as much.
        /// </summary>
        private static void Grow(Section section)
        {
            foreach (SubReport sub in section.Controls.OfType<SubReport>().Where(s => s.Report != null).OrderBy(s => s.Location.Y).ToList())
            {
                sub.Report.Run(false);
                float content = sub.Report.Document.Pages.SelectMany(p => p).Select(i => i.Bounds.Bottom).DefaultIfEmpty(0).Max();
                float oldBottom = sub.Location.Y + sub.Height;
                float delta = content - sub.Height;
                if (delta <= 0) continue;
                sub.Height = content;
                foreach (ARControl below in section.Controls.Where(c => c != sub && c.Location.Y >= oldBottom))
                    below.Location = new PointF(below.Location.X, below.Location.Y + delta);
            }
        }
    }

    /// <summary>Arguments of a data-source request (stand-in).</summary>
    public class LocateDataSourceEventArgs : EventArgs
    {
        public object Data { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    /// <summary>What a run printed: pages of items (stand-in).</summary>
    public class SectionDocument
    {
        public List<List<DocumentItem>> Pages { get; } = new List<List<DocumentItem>>();
    }

    /// <summary>One printed control: its kind (Label, TextBox, Shape, Line), text and box in inches.</summary>
    public class DocumentItem
    {
        public DocumentItem(string kind, string text, RectangleF bounds)
        {
            Kind = kind;
            Text = text;
            Bounds = bounds;
        }

        public string Kind { get; }
        public string Text { get; }
        public RectangleF Bounds { get; }
    }
}
