using System;
using System.Reflection;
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
            Program.SharedWorld = world;
            return new MainForm(new string[0]);
        }

        public static object Call(object form, string method, params object[] args)
        {
            foreach (MethodInfo m in form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (m.Name == method && m.GetParameters().Length == args.Length)
                    return m.Invoke(form, args);
            throw new MissingMethodException(method);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Set(object form, string field, object value)
        {
            form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }
    }
}
