// Stand-in for DevExpress.Utils.SuperToolTip, ToolTipTitleItem, ToolTipItem and SuperToolTipSetupArgs.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Utils
{
    public enum ToolTipImageAlignment { Default, Left, Right }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public int MaxWidth { get; set; }
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (args.Title.Text != null) Items.Add(args.Title);
            if (args.Contents.Text != null) Items.Add(args.Contents);
            if (args.Footer.Text != null) Items.Add(args.Footer);
        }
        public override string ToString() => string.Join("\n", Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipImageAlignment ImageAlign { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipTitleItem : BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem { }

    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; } = new ToolTipTitleItem();
        public bool ShowFooterSeparator { get; set; }
    }
}
