/*
 * Part of the main window that handles tabbed documents. It finds the view shown in the current or
 * active tab, closes the active tab unless that tab forbids closing, and asks for a file name for
 * a database dump.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class MainView
    {
        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled.
        /// </summary>
        public string ChooseDatabaseDumpFile(string fileName)
        {
            using (var dialog = new SaveFileDialog { FileName = fileName, Filter = "All files (*.*)|*.*" })
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
        }

        /// <summary>
        /// Prefers _currentDocument while its form is still alive, and otherwise falls back to the
        /// tab view's active document.
        /// </summary>
        public IView CurrentDocumentView => ViewOf(_currentDocument != null && !_currentDocument.Form.IsDisposed ? _currentDocument : tabbedView1.ActiveDocument);

        public void CloseCurrentDocument()
        {
            var document = tabbedView1.ActiveDocument;
            // A tab is kept open only when AllowClose is explicitly False; Default and True both
            // let it close.
            if (document != null && document.Properties.AllowClose != DefaultBoolean.False)
                tabbedView1.Controller.Close(document);
        }

        private static IView ViewOf(BaseDocument document)
        {
            if (document == null)
                return null;
            // The view is either the form itself or its first direct child control that is an
            // IView, and null when neither exists.
            return document.Form as IView ?? document.Form.Controls.Cast<Control>().OfType<IView>().FirstOrDefault();
        }
    }
}
