// Stand-in for the maker's framework library (basic data structure interfaces): only the members that the wizard calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    public delegate TResult Functor<TResult>();
    public delegate TResult Functor<T1, TResult>(T1 arg1);
    public delegate TResult Functor<T1, T2, TResult>(T1 arg1, T2 arg2);
    public delegate TResult Functor<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);
    public delegate void VoidFunctor<T1>(T1 arg1);
    public delegate void VoidFunctor<T1, T2>(T1 arg1, T2 arg2);

    public interface IMessageHandling
    {
        void Info(string id, params Pair<string, object>[] args);
        void CreateContext(string id, params Pair<string, object>[] args);
        void PopContext(string id, params Pair<string, object>[] args);
    }

    public static class MessageHandlingFactory
    {
        /// <summary>The host's message view: each message and context is one line on standard output.</summary>
        public static IMessageHandling GetMessageHandlingInstance(string name)
        {
            return new ConsoleMessageHandling(name);
        }

        private class ConsoleMessageHandling : IMessageHandling
        {
            private readonly string name;

            public ConsoleMessageHandling(string name)
            {
                this.name = name;
            }

            public void Info(string id, params Pair<string, object>[] args) => Write("Info", id, args);
            public void CreateContext(string id, params Pair<string, object>[] args) => Write("CreateContext", id, args);
            public void PopContext(string id, params Pair<string, object>[] args) => Write("PopContext", id, args);

            private void Write(string kind, string id, Pair<string, object>[] args)
            {
                var text = (args ?? new Pair<string, object>[0]).Select(a => " " + a.First + "=" + Format(a.Second));
                Console.WriteLine("[" + name + "] " + kind + " " + id + string.Concat(text));
            }

            private static string Format(object value)
            {
                if (value is IEnumerable items && !(value is string))
                    return "[" + string.Join(", ", items.Cast<object>()) + "]";
                return Convert.ToString(value);
            }
        }
    }

    public static class MessageHandlingHelper
    {
        public static Pair<string, object> Arg(IMessageHandling mH, string name, object value)
        {
            return new Pair<string, object>(name, value);
        }
    }

    /// <summary>The host's settings, one store for the whole process.</summary>
    public static class ProductEnvironment
    {
        private static readonly Dictionary<string, object> information = new Dictionary<string, object>();

        public static object GetGenericInformation(string key)
        {
            lock (information)
                return information.TryGetValue(key, out object value) ? value : null;
        }

        public static void SetGenericInformation(string key, object value)
        {
            lock (information)
                information[key] = value;
        }
    }

    public static class Localization
    {
        /// <summary>
        /// The text stored under the key in the calling assembly's Localization string table, or
        /// the key itself where there is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LocalizeDefault(string key, string property = null, params object[] args)
        {
            Assembly caller = Assembly.GetCallingAssembly();
            string table = caller.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Localization.resources"));
            string text = table == null ? null : new ResourceManager(table.Substring(0, table.Length - ".resources".Length), caller).GetString(key);
            return text ?? key;
        }
    }
}
