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
        /// parameter and return types, else to the first one that the delegate accepts (object for
        /// a class parameter).
        /// </summary>
        public Delegate GetDelegateByType(Type DelegateType)
        {
            MethodInfo Invoke = DelegateType.GetMethod("Invoke");
            Type[] Parameters = Invoke.GetParameters().Select(Parameter => Parameter.ParameterType).ToArray();
            Delegate Fallback = null;
            foreach (MethodInfo Method in GetType().GetMethods().Where(Method => Method.Name.StartsWith("__Gen_Delegate_Imp")))
            {
                Delegate Bound = Delegate.CreateDelegate(DelegateType, this, Method, false);
                if (Bound != null && Method.ReturnType == Invoke.ReturnType && Method.GetParameters().Select(Parameter => Parameter.ParameterType).SequenceEqual(Parameters))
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
    }
}
