// Stand-in for DevExpress.Utils.SuperToolTip.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public int MaxWidth { get; set; }
        /// <summary>
        /// ShowFooterSeparator adds no separator item in this stub, unlike DevExpress.
        /// </summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (args.Title.Text != null) Items.Add(args.Title);
            if (args.Contents.Text != null) Items.Add(args.Contents);
            if (args.Footer.Text != null) Items.Add(args.Footer);
        }
        public override string ToString() => string.Join("\n", Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
    }
}
