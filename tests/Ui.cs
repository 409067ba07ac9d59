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
            Type type = o.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T) type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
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
            System.Collections.Generic.List<Form> answered = new System.Collections.Generic.List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form form = next < answers.Length ? Application.OpenForms.Cast<Form>().FirstOrDefault(
                    f => f.Visible && f.GetType().Name == answers[next].form && !answered.Contains(f)) : null;
                if (form != null)
                {
                    answered.Add(form);
                    // Answered after the tick, so that a dialog the answer opens gets ticks too.
                    Action<Form> answer = answers[next++].answer;
                    form.BeginInvoke(new Action(() => answer(form)));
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
