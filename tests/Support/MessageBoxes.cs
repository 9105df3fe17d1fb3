/*
 * Closes a modal message box that would otherwise block a test, by polling from a Windows Forms
 * timer.
 */
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Tests.Support
{
    public static class MessageBoxes
    {
        /// <summary>Answers the next message box with Yes, as a user clicks it.</summary>
        public static void AnswerYes()
        {
            // The timer ticks on the UI thread, whose messages the modal box keeps pumping, so it
            // polls every 200 ms until such a box is open; it then disposes itself and sets Yes,
            // which closes the box.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                timer.Dispose();
                box.DialogResult = DialogResult.Yes;
            };
            timer.Start();
        }
    }
}
