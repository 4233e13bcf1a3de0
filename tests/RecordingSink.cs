namespace DoubleAgent.Tests
{
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// A caller's notify sink: records the name and arguments of each notification it gets.
    /// </summary>
    public class RecordingSink : DispatchProxy
    {
        public readonly List<string> Calls = new List<string>();

        public static T Create<T>(out RecordingSink recorder)
        {
            T sink = Create<T, RecordingSink>();
            recorder = (RecordingSink)(object)sink;
            return sink;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            Calls.Add(targetMethod.Name + "(" + string.Join(",", args) + ")");
            return null;
        }
    }
}
