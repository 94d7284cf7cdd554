/*
 * Calls Lua functions held by reference from C#, in two styles that share one environment lock.
 * The session style splits a call into steps that must run in order: InvokeSessionStart takes the
 * lock and pushes the error handler and the function, InParam or InParams push arguments, Invoke
 * runs the protected call, OutParam reads results, and InvokeSessionEnd or
 * InvokeSessionEndWithResult trims the stack and releases the lock. Every argument count and
 * result slot in those steps is computed from _oldTop, the stack height saved when the session
 * began. Each numbered __Gen_Delegate_Imp method instead makes one whole call for one fixed
 * signature: push the arguments, call, convert any result and trim the stack, all inside a lock
 * statement.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        internal static XLua.DelegateBridge[] DelegateBridgeList = new XLua.DelegateBridge[0];

        /// <summary>
        /// Starts false but is set to true by the static constructor below; the runtime runs that
        /// constructor before the first access to any static member of this class, so a read from
        /// other code sees true.
        /// </summary>
        public static bool Gen_Flag = false;
        
        /// <summary>
        /// Stack height saved when the current session began. While a session is open, slot _oldTop
        /// + 1 holds the error handler and _oldTop + 2 holds the function, which after Invoke is
        /// replaced by the first result. Arguments start at _oldTop + 3.
        /// </summary>
        private int _oldTop;
        
        /// <summary>
        /// Holds the _oldTop values of outer sessions on this instance. Each start pushes one and
        /// each end pops one, so a nested session on the same thread restores the outer base when
        /// it ends. Monitor locks are reentrant, so nesting on one thread does not block. Ending
        /// when no session is open makes Pop throw InvalidOperationException.
        /// </summary>
        private Stack<int> _stack = new Stack<int>();
        
        public DelegateBridge(int reference, XLua.LuaEnv luaenv) :base(reference, luaenv)
        {
        }
        
        static DelegateBridge()
        {
            Gen_Flag = true;
        }
        
        /// <summary>
        /// Opens a session and returns with the environment lock still held. The same thread must
        /// later close it through InvokeSessionEnd or InvokeSessionEndWithResult, because
        /// Monitor.Exit on another thread throws SynchronizationLockException. Example: with 3
        /// values already on the stack, _oldTop becomes 3, the error handler lands at slot 4 and
        /// the function at slot 5.
        /// </summary>
        public void InvokeSessionStart()
        {
            System.Threading.Monitor.Enter(luaEnv.luaEnvLock);
            IntPtr L = luaEnv.L;
            // The outer value is saved before it is overwritten so that InvokeSessionEnd can
            // restore it. This runs after Monitor.Enter, so only the lock holder changes _stack.
            _stack.Push(_oldTop);
            _oldTop = LuaDLL.Lua.lua_gettop(L);
            LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            // The function must come after the error handler. Invoke relies on this order when it
            // passes _oldTop + 1 as the handler slot and subtracts 2 from the argument count.
            LuaDLL.Lua.lua_getref(L, luaReference);
        }

        /// <summary>
        /// Runs the function pushed by InvokeSessionStart, passing every value pushed since then as
        /// arguments. Lua replaces the function and its arguments with exactly nRet results
        /// starting at _oldTop + 2, unless nRet is the multiple-results constant. On success the
        /// session stays open for OutParam or InvokeSessionEndWithResult.
        /// </summary>
        public void Invoke(int nRet)
        {
            // The argument count is the stack height minus the base and the two slots for the
            // handler and the function. Example: with _oldTop 3 and two InParam calls the top is
            // 7, so 7 - 3 - 2 = 2 arguments, and the handler index passed is 4.
            int error = LuaDLL.Lua.lua_pcall(luaEnv.L, LuaDLL.Lua.lua_gettop(luaEnv.L) - _oldTop - 2, nRet, _oldTop + 1);
            if (error != 0)
            {
                int oldTop = _oldTop;
                // The session is ended, which releases the lock, as the exception leaves this
                // method. A caller that catches it has no open session left to end.
                try
                {
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                finally
                {
                    InvokeSessionEnd();
                }
            }
        }
        
        /// <summary>
        /// The order matters. The stack is trimmed using the current session's base before _oldTop
        /// is replaced by the outer one. The lock is released last, so no other thread touches the
        /// Lua stack while it is being restored. Trimming to _oldTop drops the handler, the
        /// function or its results, and any leftover arguments in one step.
        /// </summary>
        public void InvokeSessionEnd()
        {
            LuaDLL.Lua.lua_settop(luaEnv.L, _oldTop);
            _oldTop = _stack.Pop();
            System.Threading.Monitor.Exit(luaEnv.luaEnvLock);
        }

        /// <summary>
        /// Reads the first result and closes the session in every outcome. When no result slot
        /// exists, it ends the session and throws. Otherwise the finally block ends the session
        /// after conversion, including when Get throws. Example: with _oldTop 3 the height must be
        /// at least 5; after Invoke(0) the height is 3, so this throws "no result!".
        /// </summary>
        public TResult InvokeSessionEndWithResult<TResult>()
        {
            if (LuaDLL.Lua.lua_gettop(luaEnv.L) < _oldTop + 2)
            {
                InvokeSessionEnd();
                throw new System.InvalidOperationException("no result!");
            }

            try
            {
                TResult ret;
                // The value must be read before InvokeSessionEnd runs, because trimming the stack
                // to _oldTop discards the result slot.
                luaEnv.translator.Get(luaEnv.L, _oldTop + 2, out ret);
                return ret;
            }
            finally
            {
                InvokeSessionEnd();
            }
        }

        /// <summary>
        /// Pushes one argument using the conversion chosen for the static type T. If the push
        /// fails, the session is closed before the exception leaves, so a caller that catches it
        /// must not call InvokeSessionEnd again.
        /// </summary>
        public void InParam<T>(T p)
        {
            try
            {
                luaEnv.translator.PushByType(luaEnv.L, p); 
            }
            catch(System.Exception e)
            {
                this.InvokeSessionEnd();
                throw e;
            }
        }
        
        /// <summary>
        /// Pushes the elements in index order, so ps[0] becomes the first Lua argument; an empty
        /// array pushes nothing. A push can fail partway, or ps can be null so that reading Length
        /// throws. In either case InvokeSessionEnd trims away the values already pushed and
        /// releases the lock before the exception is rethrown.
        /// </summary>
        public void InParams<T>(T[] ps)
        {
            try
            {
                for (int i = 0; i < ps.Length; i ++)
                {
                    luaEnv.translator.PushByType(luaEnv.L, ps[i]);
                }
            }
            catch(System.Exception e)
            {
                this.InvokeSessionEnd();
                throw e;
            }
        }

        /// <summary>
        /// Reads result number pos, counting from 0; pos 0 is the same slot
        /// InvokeSessionEndWithResult reads. Example: with _oldTop 3, pos 1 reads slot 6, which
        /// needs a height of at least 6. A successful read leaves the session open, so out values
        /// are read first and the session is ended afterwards. A missing slot or a failed
        /// conversion ends the session here.
        /// </summary>
        public void OutParam<TResult>(int pos, out TResult ret)
        {
            if (LuaDLL.Lua.lua_gettop(luaEnv.L) < _oldTop + 2 + pos)
            {
                InvokeSessionEnd();
                throw new System.InvalidOperationException("no result in " + pos);
            }

            try
            {
                luaEnv.translator.Get(luaEnv.L, _oldTop + 2 + pos, out ret);
            }
            catch (System.Exception e)
            {
                InvokeSessionEnd();
                throw e;
            }
        }
        
        /// <summary>
        /// Makes one complete call with no arguments and no results. The lock statement releases
        /// the environment lock even when ThrowExceptionFromError throws, so the caller never has
        /// to close anything.
        /// </summary>
        public void __Gen_Delegate_Imp0()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                // The returned index is used as the error handler's slot. errFunc - 1 is the
                // height before the call, and the function pushed next sits at errFunc + 1, where
                // its first result also lands after lua_pcall.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The argument count 0 and the result count 0 must match this method's pushes and
                // reads. Passing errFunc makes lua_pcall call the handler at that slot if the
                // function raises an error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Trimming to errFunc - 1 removes the handler and anything the call left, which
                // restores the height seen on entry.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Pushes both doubles after the function, so p0 is Lua's first argument, and asks for
        /// exactly one result. Example: if errFunc is 4, the function sits at slot 5 and the
        /// arguments at 6 and 7; after the call the single result replaces them at slot 5.
        /// </summary>
        public double __Gen_Delegate_Imp1(double p0,double p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This must be read before the settop below, which would discard slot errFunc + 1.
                // In Lua, a result that is neither a number nor a numeric string converts to 0
                // here.
                double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Takes one string argument and asks for no results. The 1 passed to lua_pcall must stay
        /// equal to the number of pushes above it.
        /// </summary>
        public void __Gen_Delegate_Imp2(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Has the same shape as the double version below. The float goes through the same number
        /// push, so Lua receives it as a plain number.
        /// </summary>
        public void __Gen_Delegate_Imp3(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Takes one double argument and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp4(double p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Takes one bool, pushed as a Lua boolean, and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp5(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushboolean(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Pushes two ints as Lua integers in parameter order, so p0 is the first argument. Passes
        /// two arguments and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp6(int p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Fetches the translator once and uses it for the object push. The declared type UIAtlas
        /// fixes which Push overload runs at compile time, not the runtime type of p0.
        /// </summary>
        public void __Gen_Delegate_Imp7(UIAtlas p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Follows the same pattern, with the declared type IWidget choosing the Push overload.
        /// Passes one argument and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp8(IWidget p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Follows the same pattern, with the declared type Pool choosing the Push overload. Passes
        /// one argument and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp9(Pool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Follows the same pattern, with UnityEngine.Object choosing the Push overload, so a
        /// derived object goes through that overload. Passes one argument and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp10(UnityEngine.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Mixes three push kinds. Their order sets the Lua parameter order: string first, integer
        /// second, object third. The count of 3 passed to lua_pcall must match.
        /// </summary>
        public void __Gen_Delegate_Imp11(string p0,int p1,UnityEngine.Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// PushAny takes p0 as object, so conversion depends on the value passed rather than a
        /// declared parameter type. The result follows Lua truth rules: only nil and false give
        /// false, so a returned 0 or empty string gives true.
        /// </summary>
        public bool __Gen_Delegate_Imp12(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Passes one object through PushAny and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp13(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Pushes two objects in order through PushAny. Passes two arguments and asks for no
        /// results.
        /// </summary>
        public void __Gen_Delegate_Imp14(object p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Pushes an object, then a bool. Passes two arguments and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp15(object p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Pushes an object, then an int as a Lua integer. Passes two arguments and asks for no
        /// results.
        /// </summary>
        public void __Gen_Delegate_Imp16(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Passes one object argument and asks for one result, read as a uint from slot errFunc + 1
        /// before the stack is trimmed.
        /// </summary>
        public uint __Gen_Delegate_Imp17(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Returns the first result converted by GetObject and cast to ActorBase. An object of
        /// another type makes the cast throw InvalidCastException, while a null from GetObject
        /// casts to null. The uint argument goes through the unsigned push.
        /// </summary>
        public ActorBase __Gen_Delegate_Imp18(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActorBase __gen_ret = (ActorBase)translator.GetObject(L, errFunc + 1, typeof(ActorBase));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Works like the ActorBase version, with PlayerActor as both the requested and the cast
        /// type.
        /// </summary>
        public PlayerActor __Gen_Delegate_Imp19(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlayerActor __gen_ret = (PlayerActor)translator.GetObject(L, errFunc + 1, typeof(PlayerActor));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Works like the ActorBase version, with ElementBase as both the requested and the cast
        /// type.
        /// </summary>
        public ElementBase __Gen_Delegate_Imp20(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ElementBase __gen_ret = (ElementBase)translator.GetObject(L, errFunc + 1, typeof(ElementBase));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Pushes three objects in order through PushAny. Passes three arguments and asks for no
        /// results.
        /// </summary>
        public void __Gen_Delegate_Imp21(object p0,object p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.PushAny(L, p1);
                
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Pushes an object, then a uint through the unsigned push. Passes two arguments and asks
        /// for no results.
        /// </summary>
        public void __Gen_Delegate_Imp22(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// VipState has its own translator push, PushVipState, rather than going through PushAny.
        /// Passes three arguments and reads one result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp23(object p0,object p1,VipState p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.PushAny(L, p1);
                
                translator.PushVipState(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// TreasureType goes through PushTreasureType. The single result is read as a 64-bit
        /// unsigned value with lua_touint64.
        /// </summary>
        public ulong __Gen_Delegate_Imp24(object p0,TreasureType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.PushTreasureType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ulong __gen_ret = LuaDLL.Lua.lua_touint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Converts the result with GetObject and casts it to PlayerHeroInfo. The uint argument
        /// uses the unsigned push.
        /// </summary>
        public PlayerHeroInfo __Gen_Delegate_Imp25(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlayerHeroInfo __gen_ret = (PlayerHeroInfo)translator.GetObject(L, errFunc + 1, typeof(PlayerHeroInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Does the same as the previous method, but the second argument is an int pushed as a Lua
        /// integer.
        /// </summary>
        public PlayerHeroInfo __Gen_Delegate_Imp26(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlayerHeroInfo __gen_ret = (PlayerHeroInfo)translator.GetObject(L, errFunc + 1, typeof(PlayerHeroInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Converts the result with the generic translator.Get into an out variable, rather than
        /// with GetObject and a cast.
        /// </summary>
        public HeroState __Gen_Delegate_Imp27(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                HeroState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Also converts the result through translator.Get, this time into a TileID.
        /// </summary>
        public TileID __Gen_Delegate_Imp28(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TileID __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// The two int arguments after the object make three arguments in total, matching the 3
        /// passed to lua_pcall.
        /// </summary>
        public PlayerHeroInfo __Gen_Delegate_Imp29(object p0,int p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlayerHeroInfo __gen_ret = (PlayerHeroInfo)translator.GetObject(L, errFunc + 1, typeof(PlayerHeroInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// The type passed to GetObject is the closed generic List&lt;PlayerHeroInfo&gt;, and the
        /// cast must name the same type.
        /// </summary>
        public System.Collections.Generic.List<PlayerHeroInfo> __Gen_Delegate_Imp30(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<PlayerHeroInfo> __gen_ret = (System.Collections.Generic.List<PlayerHeroInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerHeroInfo>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Passes one object argument and reads one result as an int before the stack is trimmed.
        /// </summary>
        public int __Gen_Delegate_Imp31(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// Pushes seven arguments in parameter order: an object, a uint, then five ints, so
        /// lua_pcall receives 7. Adding or removing a push means changing that count as well.
        /// </summary>
        public void __Gen_Delegate_Imp32(object p0,uint p1,int p2,int p3,int p4,int p5,int p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                LuaDLL.Lua.xlua_pushinteger(L, p6);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
    
        /// <summary>
        /// Casts the result from GetObject to HeroActor. The int argument is pushed as a Lua
        /// integer.
        /// </summary>
        public HeroActor __Gen_Delegate_Imp33(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                HeroActor __gen_ret = (HeroActor)translator.GetObject(L, errFunc + 1, typeof(HeroActor));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    
        /// <summary>
        /// TroopState goes through PushTroopState. The result is fetched as
        /// Dictionary&lt;int,PlayerTroopInfo&gt; and cast to that same type.
        /// </summary>
        public System.Collections.Generic.Dictionary<int,PlayerTroopInfo> __Gen_Delegate_Imp34(object p0,TroopState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.PushTroopState(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int,PlayerTroopInfo> __gen_ret = (System.Collections.Generic.Dictionary<int,PlayerTroopInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int,PlayerTroopInfo>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
