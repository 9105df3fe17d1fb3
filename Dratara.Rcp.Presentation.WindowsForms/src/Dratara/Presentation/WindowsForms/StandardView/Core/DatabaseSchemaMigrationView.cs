/*
 * A dialog that only shows a message the presenter sets, and reads nothing back.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class DatabaseSchemaMigrationView : SimpleDialogView, IDatabaseSchemaMigrationView
    {
        private readonly LabelControl lblMessage;

        public DatabaseSchemaMigrationView()
        {
            lblMessage = AddMessage(60);
        }

        public string Message { set => lblMessage.Text = value; }
    }
}
