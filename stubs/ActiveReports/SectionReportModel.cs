// Stand-in for GrapeCity ActiveReports' report model (commercial, not to be had here): sections and the
// controls placed on them, with positions and sizes in inches.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>A band of the report holding controls (stand-in).</summary>
    public abstract class Section
    {
        public event EventHandler Format;
        public event EventHandler BeforePrint;

        public string Name { get; set; }
        public float Height { get; set; }
        public List<ARControl> Controls { get; } = new List<ARControl>();

        internal void RaiseFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void RaiseBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
    }

    public class PageHeader : Section { }
    public class Detail : Section { }
    public class PageFooter : Section { }

    /// <summary>A control on a section (stand-in).</summary>
    public abstract class ARControl
    {
        public string Name { get; set; }
        public PointF Location { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        internal virtual string DocumentText { get { return null; } }
    }

    /// <summary>A fixed text.</summary>
    public class Label : ARControl
    {
        public string Text { get; set; }
        internal override string DocumentText { get { return Text; } }
    }

    /// <summary>A text filled from data.</summary>
    public class TextBox : ARControl
    {
        public string Text { get; set; }
        internal override string DocumentText { get { return Text; } }
    }

    /// <summary>A drawn box, used as a tick mark.</summary>
    public class Shape : ARControl { }

    /// <summary>A line from (X1, Y1) to (X2, Y2).</summary>
    public class Line : ARControl
    {
        public float X1 { get { return Location.X; } set { Width = X2 - value; Location = new PointF(value, Location.Y); } }
        public float Y1 { get { return Location.Y; } set { Height = Y2 - value; Location = new PointF(Location.X, value); } }
        public float X2 { get { return Location.X + Width; } set { Width = value - Location.X; } }
        public float Y2 { get { return Location.Y + Height; } set { Height = value - Location.Y; } }
    }

    /// <summary>Another report printed at this control's place.</summary>
    public class SubReport : ARControl
    {
        public SectionReport Report { get; set; }
    }
}
