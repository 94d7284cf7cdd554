// Stand-in for the xLua runtime: DelegateBridgeBase, a Lua function held by C# and handed out as delegates.
using System;
using System.Linq;
using System.Reflection;

namespace XLua
{
    /// <summary>
    /// A Lua function that C# holds by its registry reference. xLua generates the lookup of a
    /// delegate type's __Gen_Delegate_Imp method; the stand-in finds the method by its signature.
    /// </summary>
    public abstract class DelegateBridgeBase
    {
        protected readonly LuaEnv luaEnv;
        protected readonly int luaReference;
        /// <summary>
        /// Registry reference of the message handler for lua_pcall.
        /// </summary>
        protected readonly int errorFuncRef;

        protected DelegateBridgeBase(int Reference, LuaEnv LuaEnv)
        {
            luaEnv = LuaEnv;
            luaReference = Reference;
            errorFuncRef = LuaEnv.errorFuncRef;
        }

        /// <summary>
        /// A delegate of DelegateType bound to the __Gen_Delegate_Imp method with the same
        /// parameter and return types, else to one whose types are object where the delegate's
        /// are classes. xLua has generated none for another delegate type.
        /// </summary>
        public Delegate GetDelegateByType(Type DelegateType)
        {
            MethodInfo Invoke = DelegateType.GetMethod("Invoke");
            Type[] Wanted = Signature(Invoke);
            Delegate Fallback = null;
            foreach (MethodInfo Method in GetType().GetMethods().Where(Method => Method.Name.StartsWith("__Gen_Delegate_Imp")))
            {
                Type[] Types = Signature(Method);
                if (Types.Length != Wanted.Length || !Types.Zip(Wanted, (Has, Want) => Has == Want || Has == typeof(object) && Want.IsClass).All(Fits => Fits))
                {
                    continue;
                }
                Delegate Bound = Delegate.CreateDelegate(DelegateType, this, Method, false);
                if (Bound != null && Types.SequenceEqual(Wanted))
                {
                    return Bound;
                }
                Fallback = Fallback ?? Bound;
            }
            if (Fallback == null)
            {
                throw new InvalidCastException("This type must add to CSharpCallLua: " + DelegateType);
            }
            return Fallback;
        }

        /// <summary>
        /// The return type, then the parameter types.
        /// </summary>
        private static Type[] Signature(MethodInfo Method)
        {
            return new[] { Method.ReturnType }.Concat(Method.GetParameters().Select(Parameter => Parameter.ParameterType)).ToArray();
        }
    }
}
