/*
 * Lets tests build a MainForm around a chosen world and reach its private methods and fields by
 * reflection. The world is the static Program.SharedWorld, and Dismiss scans every open form, so
 * the assembly turns off parallel test runs.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GraphTheory;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Reaches the private members of a MainForm that a test created, as its own handlers do.
    static class Forms
    {
        public static MainForm Start(World world)
        {
            // Set first; tests then read the graph back from Program.SharedWorld.
            Program.SharedWorld = world;
            return new MainForm(new string[0]);
        }

        public static object Call(object form, string method, params object[] args)
        {
            // Takes the first instance method with this name and argument count; overloads with
            // the same count are not told apart.
            foreach (MethodInfo m in form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (m.Name == method && m.GetParameters().Length == args.Length)
                    return m.Invoke(form, args);
            throw new MissingMethodException(method);
        }

        // Runs an action that shows a message box, closes the box and returns its caption.
        public static string Dismiss(Action action)
        {
            string caption = null;
            // A Windows Forms timer ticks on the UI thread, and a modal box's own message loop
            // keeps it ticking while action blocks.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Closes the first modal form found and stops the timer, so only one box is
                // handled.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        caption = f.Text;
                        timer.Stop();
                        f.Close();
                        return;
                    }
            };
            timer.Start();
            action();
            // Stops the timer if no box appeared, in which case caption stays null.
            timer.Stop();
            return caption;
        }

        public static T Get<T>(object form, string field)
        {
            // Only non-public instance fields are found; for other names GetField returns null and
            // this line throws.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Set(object form, string field, object value)
        {
            form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }
    }
}
