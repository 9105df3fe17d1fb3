/*
 * Edits a decimal card number and mirrors it in hexadecimal in a second box. It marks text that is
 * not a valid unsigned 64-bit number. The reader button does nothing itself; it only raises
 * ReadFromReaderClick.
 */
using System;
using DevExpress.XtraEditors.Mask;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>A card number, typed in or read from a reader, shown also in hexadecimal.</summary>
    public partial class NumberFactorValueEditControl : BaseFactorEditControl
    {
        public NumberFactorValueEditControl()
        {
            InitializeComponent();
        }

        public event EventHandler ReadFromReaderClick;

        public override string Value
        {
            get { return textEditValue.Text; }
            set { textEditValue.Text = value; }
        }

        /// <summary>
        /// The mask is a regular expression that limits what can be typed into the value box.
        /// </summary>
        public override void ChangeMask(string mask)
        {
            textEditValue.Properties.Mask.MaskType = MaskType.RegEx;
            textEditValue.Properties.Mask.EditMask = mask;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // A null result, or no message for the Value property, clears the error mark.
            errorProvider1.SetError(textEditValue, validationResult?.GetPropertyValidationErrorMessage("Value") ?? "");
        }

        public override void ClearErrors() => errorProvider1.SetError(textEditValue, "");

        public bool ButtonSaveCardNumberVisible { get; set; }
        /// <summary>
        /// The designer makes the hex box read-only; this setter lets a caller make it editable.
        /// </summary>
        public bool IsTextEditHexValueReadOnly { get { return textEditHexValue.Properties.ReadOnly; } set { textEditHexValue.Properties.ReadOnly = value; } }
        public string LabelValue { set { labelValue.Text = value; } }
        public string LabelHexValue { set { labelHexValue.Text = value; } }
        public string InvalidNumberValueMessage { get; set; }
        public string ButtonReadFromReaderText { set { btnReadFromReader.Text = value; } }

        private void textEditValue_EditValueChanged(object sender, EventArgs e)
        {
            // Parses the text as a ulong. For example, "255" shows "FF", while "-1", "abc" or
            // anything above 18446744073709551615 blanks the hex box and shows
            // InvalidNumberValueMessage.
            bool valid = ulong.TryParse(textEditValue.Text, out ulong number);
            textEditHexValue.Text = valid ? number.ToString("X") : string.Empty;
            // Empty text is not an error, so clearing the box also removes the mark.
            errorProvider1.SetError(textEditValue, valid || textEditValue.Text.Length == 0 ? "" : InvalidNumberValueMessage ?? "");
        }

        private void btnReadFromReader_Click(object sender, EventArgs e) => ReadFromReaderClick?.Invoke(this, e);
    }
}
