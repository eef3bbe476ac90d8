using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalleDex.Tests
{
    /// <summary>
    /// Opens the main form as a returning user and reaches its private members by reflection.
    /// </summary>
    sealed class FormHelper : IDisposable
    {
        public readonly global::ZalleDex.ZalleDex Form;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ZalleDexTests_" + Guid.NewGuid().ToString("N"));

        public FormHelper(bool keepSettings = false)
        {
            Directory.CreateDirectory(Dir);
            // The form parses and prints numbers in the current culture; the expected values use '.'.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var settings = global::ZalleDex.Properties.Settings.Default;
            // Each form starts from the default choices unless a test restarts on saved ones.
            // Under Mono, Reset clears only values already loaded, so one is read first.
            if (!keepSettings)
            {
                _ = settings.TestVar;
                settings.Reset();
            }
            // A stored TestVar marks a returning user, so the first-start greeting does not block.
            settings.TestVar = 1;
            Form = new global::ZalleDex.ZalleDex();
            Form.Show();
        }

        static FieldInfo Field(string name)
        {
            return typeof(global::ZalleDex.ZalleDex).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(global::ZalleDex.ZalleDex).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        /// <summary>Runs the action, closing each message box that it shows, and counts them.</summary>
        public int MessageBoxes(Action action)
        {
            int shown = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        if (box.Modal)
                        {
                            shown++;
                            box.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Writes a file into the test folder and returns its path.</summary>
        public string WriteFile(string fileName, byte[] content)
        {
            string path = Path.Combine(Dir, fileName);
            File.WriteAllBytes(path, content);
            return path;
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
