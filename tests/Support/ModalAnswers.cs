using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Tests.Support
{
    /// <summary>
    /// Answers the modal dialogs that a real view loader shows with ShowDialog: while it lives, each
    /// new modal form gets the next queued answer, given the view the form holds (a message box:
    /// the form itself). The answer runs from the dialog's own message loop, so a dialog it opens
    /// is answered in turn. A modal form with no answer left is closed and named in Unanswered.
    /// </summary>
    public sealed class ModalAnswers : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        public readonly Queue<Action<Control>> Answers = new Queue<Action<Control>>();

        public readonly List<string> Unanswered = new List<string>();

        public ModalAnswers(params Action<Control>[] answers)
        {
            foreach (var answer in answers)
                Answers.Enqueue(answer);
            _timer.Tick += (s, e) => Answer();
            _timer.Start();
        }

        private void Answer()
        {
            var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !_seen.Contains(f));
            if (form == null)
                return;
            _seen.Add(form);
            if (Answers.Count == 0)
            {
                Unanswered.Add(form.Text);
                form.Close();
                return;
            }
            var answer = Answers.Dequeue();
            var view = form is BaseControlContainer ? form.Controls[0] : form;
            form.BeginInvoke(new Action(() => answer(view)));
        }

        /// <summary>Clicks the button of a message box (or any form) whose text is given.</summary>
        public static void Click(Control form, string text) =>
            All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

        public static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        public void Dispose() => _timer.Dispose();
    }
}
