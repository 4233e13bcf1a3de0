/*
 * Handler and Arguments are used as a pair on one EventInfo. The sample array is raised and then
 * compared with what the handler recorded, so each recorded array must match it element by
 * element.
 */
namespace DoubleAgent.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    /// <summary>
    /// Builds a handler of any event's delegate type that records the arguments it gets, and
    /// sample arguments for an event's parameters.
    /// </summary>
    static class EventRecorder
    {
        /// <summary>
        /// Makes one typed parameter per parameter of the delegate's Invoke, boxes each into a new
        /// object array and calls calls.Add on it. Compiling with handlerType yields exactly that
        /// delegate type, as AddEventHandler needs.
        /// </summary>
        public static Delegate Handler(Type handlerType, List<object[]> calls)
        {
            ParameterExpression[] parameters = handlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression arguments = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            Expression body = Expression.Call(Expression.Constant(calls), typeof(List<object[]>).GetMethod("Add"), arguments);
            return Expression.Lambda(handlerType, body, parameters).Compile();
        }

        public static object[] Arguments(EventInfo info, Func<Type, object> objectOf)
        {
            ParameterInfo[] parameters = info.EventHandlerType.GetMethod("Invoke").GetParameters();
            return parameters.Select((p, i) => Sample(p.ParameterType, i, objectOf)).ToArray();
        }

        /// <summary>
        /// Values depend on position, so parameters of the same type differ: (string, short, int,
        /// int) gives text0, 11, 102, 103. An enum gets index + 1, which need not be one of its
        /// defined members.
        /// </summary>
        static object Sample(Type type, int index, Func<Type, object> objectOf)
        {
            if (type == typeof(string)) return "text" + index;
            if (type == typeof(int)) return 100 + index;
            if (type == typeof(short)) return (short)(10 + index);
            if (type == typeof(bool)) return true;
            if (type.IsEnum) return Enum.ToObject(type, index + 1);
            return objectOf(type);
        }
    }
}
