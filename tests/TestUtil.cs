using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// One MainForm at a time: the forms share the clipboard, the serial port and the Art-Net port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShowControlEditor.Tests
{
    /// <summary>
    /// Reaches the program's own members by name, as the menus and handlers call them.
    /// </summary>
    static class TestUtil
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = null;
            for (Type t = type; t != null && method == null; t = t.BaseType)
            {
                method = t.GetMethods(All).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length
                    && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i]) || p.ParameterType.IsByRef).All(ok => ok));
            }
            Assert.True(method != null, "no method " + name);
            try
            {
                return method.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        static FieldInfo Field(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return f;
            }
            throw new MissingFieldException(type.Name, name);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Field(target.GetType(), name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target.GetType(), name).SetValue(target, value);
        }

        /// <summary>The project open in the form.</summary>
        public static ClassProject Project(MainForm form)
        {
            return Get<ClassProject>(form, "MyProject");
        }

        /// <summary>A text of the program's TextStrings, in the current UI language.</summary>
        public static string Text(string name)
        {
            return (string)typeof(MainForm).Assembly.GetType("WindowsFormsApplication1.TextStrings").GetProperty(name, All).GetValue(null);
        }

        /// <summary>A menu item, button or other control of a form, by its field name.</summary>
        public static T Item<T>(object form, string name) where T : class
        {
            return Get<T>(form, name);
        }

        /// <summary>The settings file that MainForm reads at start and writes at exit.</summary>
        public static string SettingsFile
        {
            get { return Path.Combine(Application.LocalUserAppDataPath + "\\..", Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + ".ini"; }
        }

        /// <summary>A shown MainForm; it starts from the default settings unless keepSettings.</summary>
        public static MainForm NewMainForm(bool keepSettings = false)
        {
            if (!keepSettings) File.Delete(SettingsFile);
            AnswerMessageBoxes();
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A new project as File > New project makes it once its dialog is done: on the media file,
        /// or on the duration when mediaPath is null.
        /// </summary>
        public static void NewProject(MainForm form, string mediaPath, TimeSpan duration)
        {
            SelectAudioDurationBox box = new SelectAudioDurationBox(mediaPath == null ? OpenMode.OP_DURATION : OpenMode.OP_AUDIOFILE,
                duration, mediaPath ?? string.Empty, MainForm.StepDuration, MainForm.MaxDuration, MainForm.MinDuration,
                (DirectoryInfo)Call(form, "GetVLCLibDirectory"), TypeOfProxyValue.None);
            Assert.True((bool)Call(form, "CreateANewProjectOnMediaOrDuration", box));
            box.Dispose();
        }

        /// <summary>
        /// Adds DMX tracks through Edit > Add/Delete DMX tracks: each "name:kind:channel" (kind 0
        /// dimmer, 1 RGB, 2 dimmer + RGB) is typed into the patch dialog and added, then OK.
        /// </summary>
        public static void PatchTracks(MainForm form, params string[] tracks)
        {
            Form patch = Get<Form>(form, "MyPatchDMXForm");
            EventHandler onShown = null;
            onShown = (s, e) =>
            {
                if (!patch.Visible) return;
                patch.VisibleChanged -= onShown;
                patch.BeginInvoke((Action)(() =>
                {
                    foreach (string track in tracks)
                    {
                        string[] part = track.Split(':');
                        Get<TextBox>(patch, "textBoxName").Text = part[0];
                        Get<ComboBox>(patch, "comboBoxKind").SelectedIndex = int.Parse(part[1]);
                        Get<NumericUpDown>(patch, "numericUpDownChannel").Value = int.Parse(part[2]);
                        Get<Button>(patch, "buttonAdd").PerformClick();
                    }
                    Get<Button>(patch, "buttonOK").PerformClick();
                }));
            };
            patch.VisibleChanged += onShown;
            Call(form, "AddNewDMXdevice3");
        }

        public static void Close(Form form)
        {
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "sce-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Title and text of each message box that the program showed, closed at once.</summary>
        public static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();
        static Timer MessageBoxCloser;

        /// <summary>
        /// From now on each message box that the program opens (Mono's MessageBoxForm) is closed
        /// as if its window were shut (answer No or Cancel) and kept in Messages.
        /// </summary>
        public static void AnswerMessageBoxes()
        {
            if (MessageBoxCloser != null) return;
            MessageBoxCloser = new Timer { Interval = 100 };
            MessageBoxCloser.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(f.Text + "|" + Get<string>(f, "msgbox_text"));
                        f.Close();
                    }
                }
            };
            MessageBoxCloser.Start();
        }

        /// <summary>Runs act on the first visible form of that type within 10 s, once, from the message loop (for modal dialogs).</summary>
        public static void OnDialog(string typeName, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(10);
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f == null && DateTime.Now < end) return;
                timer.Dispose();
                if (f != null) act(f);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the file dialog (Mono's) with this path once it is shown: types the name and
        /// presses Open/Save until the dialog has closed.
        /// </summary>
        public static void AnswerFileDialog(FileDialog dialog, string path)
        {
            // Mono's dialog opens on ~/Desktop unless told otherwise, and refuses to go on while
            // the folder it shows does not exist.
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            Timer timer = new Timer { Interval = 100 };
            DateTime end = DateTime.Now.AddSeconds(20);
            bool shown = false;
            timer.Tick += (s, e) =>
            {
                Button open = Get<Button>(dialog, "openSaveButton");
                bool visible = open.FindForm() != null && open.FindForm().Visible;
                shown |= visible;
                if ((shown && !visible) || DateTime.Now > end)
                {
                    timer.Dispose();
                    return;
                }
                if (!visible) return;
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                open.PerformClick();
            };
            timer.Start();
        }

        /// <summary>Pumps the message loop for a while, so timers and posted calls run.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }
    }
}
