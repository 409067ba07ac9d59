using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dalvaLor.Tests
{
    /// <summary>
    /// Reaches the forms' own controls and handlers, and answers the modal dialogs a step opens.
    /// </summary>
    internal static class Ui
    {
        public static T Get<T>(object o, string name)
        {
            return (T) o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Runs start; each modal form it opens is handed, in turn, to the next answer whose type
        /// name it has, which must close it.
        /// </summary>
        public static void Answer(Action start, params (string form, Action<Form> answer)[] answers)
        {
            int next = 0;
            Form answered = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != answered);
                if (next < answers.Length && form != null && form.GetType().Name == answers[next].form)
                {
                    answered = form;
                    answers[next++].answer(form);
                }
            };
            timer.Start();
            try
            {
                start();
            }
            finally
            {
                timer.Stop();
            }
            Assert.Equal(answers.Length, next);
        }

        /// <summary>
        /// The program's files beside the runner (.lic, .lci, .dat, .stf) are removed.
        /// </summary>
        public static void ClearFiles()
        {
            foreach (string ext in new[] { "lic", "lci", "dat", "stf" })
                File.Delete(Path.ChangeExtension(Application.ExecutablePath, ext));
        }
    }
}
