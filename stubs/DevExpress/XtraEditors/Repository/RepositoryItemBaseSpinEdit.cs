// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Adds no members of its own here, unlike the DevExpress class.
    /// </summary>
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }
}
