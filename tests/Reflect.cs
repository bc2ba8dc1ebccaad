/*
 * Finds and uses the program windows' private methods and fields by name through reflection. It
 * walks from the object's own type up through each base type, so a member declared on a base
 * window is still reached. The assembly attribute below makes xUnit run the test collections one
 * after another, because the tests share Application.OpenForms and files in the startup directory.
 */
using System;
using System.Reflection;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace StockReminder.Tests
{
    /// <summary>
    /// Reaches the windows' private members, which the program joins through its own events.
    /// </summary>
    static class Reflect
    {
        /// <summary>
        /// Static members are included, so a static field found here is read or written through the
        /// same calls. DeclaredOnly is added at each level so that each type is searched once.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(All | BindingFlags.DeclaredOnly))
                {
                    // The first match by name, argument count and argument types wins, and the
                    // most derived type is searched first. A null argument is accepted for any
                    // parameter.
                    if (m.Name == name && m.GetParameters().Length == args.Length && Fits(m, args))
                    {
                        try { return m.Invoke(target, args); }
                        catch (TargetInvocationException e) { throw e.InnerException; }
                    }
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        static bool Fits(MethodInfo m, object[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            for (int i = 0; i < ps.Length; i++)
                if (args[i] != null && !ps[i].ParameterType.IsInstanceOfType(args[i])) return false;
            return true;
        }

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(target, value); return; }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
