// Part of the XtraReports stand-in: lays a report's bands out as lines of text, page by page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class ReportWriter
    {
        internal const string PageNumber = "\u0001";
        readonly XtraReport report;
        readonly List<(string Path, object Row)> rows = new List<(string, object)>();
        internal readonly List<Page> Pages = new List<Page>();
        List<string> page;
        bool breakPending;

        internal ReportWriter(XtraReport report) => this.report = report;

        internal void Line(string s)
        {
            if (string.IsNullOrEmpty(s)) return;
            if (breakPending)
            {
                breakPending = false;
                EndPage();
                StartPage();
            }
            page.Add(s);
        }

        internal void Push(string path, object row) => rows.Add((path, row));

        internal void Pop() => rows.RemoveAt(rows.Count - 1);

        internal void StartPage()
        {
            page = new List<string>();
            report.Band<TopMarginBand>()?.Render(this);
            report.Band<PageHeaderBand>()?.Render(this);
        }

        internal void EndPage()
        {
            report.Band<PageFooterBand>()?.Render(this);
            report.Band<BottomMarginBand>()?.Render(this);
            Pages.Add(new Page(page));
        }

        internal void PageBreak() => breakPending = true;

        internal List<Page> Finish()
        {
            breakPending = false;
            EndPage();
            for (int i = 0; i < Pages.Count; i++)
            {
                var l = Pages[i].Lines;
                for (int j = 0; j < l.Count; j++) l[j] = l[j].Replace(PageNumber, (i + 1) + " / " + Pages.Count);
            }
            return Pages;
        }

        internal object Value(string member)
        {
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                var (path, row) = rows[i];
                string rest = path == "" ? member : member.StartsWith(path + ".") ? member.Substring(path.Length + 1) : null;
                if (rest == null || row == null) continue;
                var v = Member(row, rest, out bool found);
                if (found) return v;
            }
            return null;
        }

        internal static object Member(object o, string path, out bool found)
        {
            found = true;
            foreach (var name in path.Split('.'))
            {
                var p = o == null ? null : TypeDescriptor.GetProperties(o).Find(name, true);
                if (p == null)
                {
                    found = false;
                    return null;
                }
                o = p.GetValue(o);
            }
            return o;
        }

        internal static IEnumerable Rows(object src)
        {
            if (src is IListSource ls) src = ls.GetList();
            return src == null ? new object[0] : src is IEnumerable e && !(src is string) ? e : new[] { src };
        }
    }
}
