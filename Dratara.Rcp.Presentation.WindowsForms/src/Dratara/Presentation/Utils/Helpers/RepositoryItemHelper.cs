/*
 * Creates DevExpress repository items: lookup editors with display and value members, colour
 * editors, and picture editors with a given size mode.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.Utils.Helpers
{
    public static class RepositoryItemHelper
    {
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember, string valueMember, int popupWidth = 0)
        {
            return new RepositoryItemLookUpEdit { DisplayMember = displayMember, ValueMember = valueMember };
        }

        public static RepositoryItemColorEdit CreateColorEdit() => new RepositoryItemColorEdit();

        public static RepositoryItemPictureEdit CreatePictureEdit(PictureSizeMode sizeMode) => new RepositoryItemPictureEdit { SizeMode = sizeMode };
    }
}
