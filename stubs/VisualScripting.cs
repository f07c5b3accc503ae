// Stand-in for Unity Visual Scripting (Unity.VisualScripting): the null test and the invokers that
// the generated AOT stubs name.
using System.Reflection;

namespace Unity.VisualScripting
{
    public static class UnityObjectUtility
    {
        // True for null and for a destroyed engine object.
        public static bool IsUnityNull(this object obj) => obj == null || obj is UnityEngine.Object o && o == null;
    }

    public abstract class StaticFunctionInvokerBase
    {
        protected readonly MethodInfo method;
        protected StaticFunctionInvokerBase(MethodInfo method) => this.method = method;
        public object Invoke(object target, params object[] args) => method.Invoke(null, args);
    }

    public sealed class StaticFunctionInvoker<TParam0, TResult> : StaticFunctionInvokerBase
    {
        public StaticFunctionInvoker(MethodInfo method) : base(method) { }
        public object Invoke(object target, TParam0 arg0) => method.Invoke(null, new object[] { arg0 });
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult> : StaticFunctionInvokerBase
    {
        public StaticFunctionInvoker(MethodInfo method) : base(method) { }
        public object Invoke(object target, TParam0 arg0, TParam1 arg1) => method.Invoke(null, new object[] { arg0, arg1 });
    }
}
