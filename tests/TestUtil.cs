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

        /// <summary>A menu item, button or other control of a form, by its field name.</summary>
        public static T Item<T>(object form, string name) where T : class
        {
            return Get<T>(form, name);
        }

        public static MainForm NewMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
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

        /// <summary>
        /// Closes each message box that the program opens from now on (Mono's MessageBoxForm) and
        /// keeps its title and text, so a test can run a path that warns the user.
        /// </summary>
        public static System.Collections.Generic.List<string> AnswerMessageBoxes()
        {
            var seen = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f.Text + "|" + string.Join("|", Get<string>(f, "msgbox_text")));
                        f.Close();
                    }
                }
            };
            timer.Start();
            return seen;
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
