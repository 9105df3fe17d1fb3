/*
 * An add dialog for a type entity T. A writable TypeFieldsControl with one editor per property of
 * T fills it, and filling, reading and error display all go through that control.
 */
using System.Drawing;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The add dialog of a type screen: the editors of its fields above OK and Cancel.</summary>
    public class TypeAddView<T> : AddView, IEntityFieldsView<T>
    {
        protected TypeFieldsControl Fields;

        public TypeAddView()
        {
            InitializeComponent();
        }

        public void FillControls(T entity) => Fields.Fill(entity);

        public void ReadControls(T entity) => Fields.Read(entity);

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, Fields.Editors);

        private void InitializeComponent()
        {
            Fields = new TypeFieldsControl(typeof(T), false) { Dock = DockStyle.Fill };
            Controls.Add(Fields);
            Fields.BringToFront();
            Size = new Size(450, Fields.Height + 60);
        }
    }
}
