// Stand-in for DevExpress.XtraBars.Docking2010.Views.DocumentProperties and BaseDocument.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public bool UseFormIconAsDocumentImage { get; set; }
    }

    public class BaseDocument
    {
        internal BaseDocument(Form form) { Form = form; }
        public Form Form { get; }
        public Control Control => Form;
        public string Caption { get => Form.Text; set => Form.Text = value; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }
}
