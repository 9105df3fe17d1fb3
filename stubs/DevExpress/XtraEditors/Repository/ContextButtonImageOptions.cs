// Stand-in for DevExpress.XtraEditors.Repository.ContextButtonImageOptions.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class ContextButtonImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
