using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rentavel.Tests
{
    /// <summary>
    /// While it lives, closes every modal form (a MessageBox under Mono is one) that opens on this
    /// thread's message loop, and keeps their captions in Captions.
    /// </summary>
    internal sealed class ModalCloser : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Captions = new List<string>();
        private readonly HashSet<Form> handling = new HashSet<Form>();

        public ModalCloser() : this(f => f.Close())
        {
        }

        /// <summary>
        /// Hands every modal form to handle (e.g. to click one of its buttons) instead of closing it.
        /// </summary>
        public ModalCloser(Action<Form> handle)
        {
            // The form is handed on from the message loop, not from the tick: under Mono the timer
            // does not tick again while its handler runs, so a box that handle opens would stay.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handling.Contains(f)).ToList())
                {
                    handling.Add(f);
                    f.BeginInvoke(new Action(() =>
                    {
                        Captions.Add(f.Text);
                        handle(f);
                        handling.Remove(f);
                    }));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
