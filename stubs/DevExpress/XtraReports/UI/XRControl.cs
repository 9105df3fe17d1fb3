// Stand-in for DevExpress.XtraReports.UI.XRControl: a report element holding its style, child controls and data bindings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public object LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public event PrintEventHandler BeforePrint;

        internal bool Prepare(ReportWriter w)
        {
            foreach (var b in DataBindings.Items)
            {
                var v = w.Value(b.Member);
                if (b.Property == "Text") Text = v?.ToString() ?? "";
                else
                {
                    var p = GetType().GetProperty(b.Property);
                    if (p != null && p.CanWrite && (v == null ? !p.PropertyType.IsValueType : p.PropertyType.IsInstanceOfType(v))) p.SetValue(this, v);
                }
            }
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal virtual string Output(ReportWriter w) => null;

        internal virtual void Render(ReportWriter w)
        {
            if (!Prepare(w)) return;
            w.Line(Output(w));
            RenderChildren(w);
        }

        internal void RenderChildren(ReportWriter w)
        {
            foreach (var c in Controls.OrderBy(c => Coord(c.LocationFloat, "Y")).ThenBy(c => Coord(c.LocationFloat, "X"))) c.Render(w);
        }

        static float Coord(object point, string name)
        {
            var t = point?.GetType();
            var v = t?.GetProperty(name)?.GetValue(point) ?? t?.GetField(name)?.GetValue(point);
            return v is float f ? f : 0F;
        }
    }

    public class XRControlCollection : List<XRControl>
    {
    }

    public class XRBindingCollection
    {
        internal readonly List<(string Property, object DataSource, string Member)> Items = new List<(string, object, string)>();

        public void Add(string propertyName, object dataSource, string dataMember) => Items.Add((propertyName, dataSource, dataMember));
    }
}
