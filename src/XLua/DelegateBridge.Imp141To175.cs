/*
 * Lets C# code call one Lua function held by this bridge, with a fixed signature per method. Under
 * luaEnv.luaEnvLock, each method pushes the error handler, then the function stored under
 * luaReference, then its arguments in declared order, and calls lua_pcall. When a method has a
 * return value, it converts the single Lua result to that C# type. The methods share luaEnv, its
 * raw state rawL, its translator, errorFuncRef and luaReference, and differ only in how each
 * parameter is pushed and how a result is read. Because the handler is pushed first, its slot
 * errFunc is known: any result then sits at errFunc + 1, and lua_settop(errFunc - 1) removes
 * everything the method pushed.
 */
using System;
using XLua;
using UnityEngine;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with six arguments and keeps none of its results.
        /// Reference-typed parameters go through PushAny, the int through xlua_pushinteger and both
        /// bools through lua_pushboolean, so Lua sees them as parameters one to six in this order.
        /// </summary>
        public void __Gen_Delegate_Imp141(object p0, object p1, int p2, object p3, bool p4, bool p5)
        {
            // The lock serializes every use of the shared Lua state. A lock statement also
            // releases the lock when an exception leaves the block, so the error path does not
            // leave the state held.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the raw Lua state pointer that every API call below takes, so it is read
                // only once the lock is held.
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack index of the handler just pushed. For example, with 3
                // values already on the stack, errFunc is 4, the function lands at 5 and p0 to p5
                // land at 6 to 11.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // The translator converts C# values to Lua values and back; it handles object and
                // enum arguments and any result that is not a Lua primitive.
                ObjectTranslator translator = luaEnv.translator;
                // lua_pcall calls the value lying just below its arguments, so this push must come
                // after the handler and before the first argument.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // An int goes straight to the Lua integer push without passing through the
                // translator.
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                // Each C# bool arrives in Lua as true or false.
                LuaDLL.Lua.lua_pushboolean(L, p4);
                LuaDLL.Lua.lua_pushboolean(L, p5);
                
                // The 6 must equal the number of argument pushes above, or pcall would treat a
                // different slot as the function. With 0 results, whatever the Lua function
                // returns is dropped.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                // A nonzero status means the Lua call failed. The level handed on is the same
                // errFunc - 1 that the success path restores, and no result is read in that case.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Cuts the stack back to its height before load_error_func; in the example above,
                // settop(3) drops the handler at slot 4 and anything left above it.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments: two objects, then two ints, which the Lua function receives as its first
        /// to fourth parameters.
        /// </summary>
        public void __Gen_Delegate_Imp142(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // The count here is 4. Adding a parameter means adding its push and raising this
                // count together.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same layout as Imp141, except the sixth argument is an int pushed with xlua_pushinteger,
        /// so Lua receives a number there instead of a boolean.
        /// </summary>
        public void __Gen_Delegate_Imp143(object p0, object p1, int p2, object p3, bool p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes object, int, int, object, so the two ints arrive as Lua parameters two and three.
        /// </summary>
        public void __Gen_Delegate_Imp144(object p0, int p1, int p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// SignItemState is passed through translator.Push, an overload picked from the parameter's
        /// declared type, rather than through PushAny, which takes object.
        /// </summary>
        public void __Gen_Delegate_Imp145(object p0, int p1, int p2, SignItemState p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The uint is pushed with xlua_pushuint, a separate unsigned push, so values above
        /// int.MaxValue, such as 3000000000, never pass through an int on the way.
        /// </summary>
        public void __Gen_Delegate_Imp146(object p0, uint p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Requests exactly one result. lua_pcall puts it where the function was, at errFunc + 1.
        /// </summary>
        public LitJson.JsonData __Gen_Delegate_Imp147(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // nresults 1 makes Lua adjust the count: extra return values are dropped and a
                // missing one is padded with nil, so exactly one value sits at errFunc + 1 after
                // success.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast throws InvalidCastException if GetObject hands back a non-null object
                // of another type. The read has to come before lua_settop, which removes this
                // slot.
                LitJson.JsonData __gen_ret = (LitJson.JsonData)translator.GetObject(L, errFunc + 1, typeof(LitJson.JsonData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an int made from the single Lua result. The enum argument goes through the
        /// translator's dedicated MonthCardDialog.MonthCardType pusher.
        /// </summary>
        public int __Gen_Delegate_Imp148(object p0, MonthCardDialog.MonthCardType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushMonthCardDialogMonthCardType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the slot while it still exists; the converted int is held
                // in a local across the stack reset and returned afterwards.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same two arguments as Imp148, but the one result is read as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp149(object p0, MonthCardDialog.MonthCardType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushMonthCardDialogMonthCardType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including 0, gives true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same two arguments as Imp148 and Imp149, but no results are requested, so nothing is
        /// read before the stack reset.
        /// </summary>
        public void __Gen_Delegate_Imp150(object p0, MonthCardDialog.MonthCardType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushMonthCardDialogMonthCardType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Adds a uint after the enum; the pcall count 3 covers object, enum and uint.
        /// </summary>
        public void __Gen_Delegate_Imp151(object p0, MonthCardDialog.MonthCardType p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushMonthCardDialogMonthCardType(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven arguments: one object, four ints in the order p1 to p4, then two objects. No Lua
        /// results are kept.
        /// </summary>
        public void __Gen_Delegate_Imp152(object p0, int p1, int p2, int p3, int p4, object p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments, pushed as object, int, bool; the pcall asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp153(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments, with the two bools at Lua positions three and four between the objects.
        /// </summary>
        public void __Gen_Delegate_Imp154(object p0, object p1, bool p2, bool p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes object, object, int, object, the same order as the first four arguments of
        /// Imp141, without the trailing bools.
        /// </summary>
        public void __Gen_Delegate_Imp155(object p0, object p1, int p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// CommentActionType goes through translator.Push, as the enum argument in Imp145 does.
        /// </summary>
        public void __Gen_Delegate_Imp156(object p0, object p1, CommentActionType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Uses four push styles: PushAny for the object, xlua_pushuint for the uint,
        /// PushBuildingType for the enum and xlua_pushinteger for the byte.
        /// </summary>
        public bool __Gen_Delegate_Imp157(object p0, uint p1, BuildingType p2, byte p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                translator.PushBuildingType(L, p2);
                // The byte widens implicitly to int, so Lua gets a number from 0 to 255.
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // If the Lua function returns nothing, the requested result is padded with nil,
                // which reads here as false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// After the object, each of the two enums goes through its own translator pusher.
        /// </summary>
        public void __Gen_Delegate_Imp158(object p0, BuildingType p1, BuildingState p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushBuildingType(L, p1);
                translator.PushBuildingState(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven arguments that mix unsigned and signed ints: p1 and p3 as uint, p2, p4 and p6 as
        /// int, with an object at position six.
        /// </summary>
        public void __Gen_Delegate_Imp159(object p0, uint p1, int p2, uint p3, int p4, object p5, int p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                LuaDLL.Lua.xlua_pushinteger(L, p6);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes three objects and reads the single result as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp160(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is taken from errFunc + 1 before lua_settop(errFunc - 1) discards
                // that slot.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The ulong goes through lua_pushuint64, the only 64-bit unsigned push in these methods.
        /// </summary>
        public void __Gen_Delegate_Imp161(object p0, ulong p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushuint64(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three objects, then a uint as the fourth Lua argument.
        /// </summary>
        public void __Gen_Delegate_Imp162(object p0, object p1, object p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six arguments with the uint at position four; the pcall count of 6 covers all of them.
        /// </summary>
        public void __Gen_Delegate_Imp163(object p0, object p1, object p2, uint p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The ShopType argument uses the translator's PushShopType pusher.
        /// </summary>
        public void __Gen_Delegate_Imp164(object p0, ShopType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushShopType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects followed by a uint pushed with the unsigned integer push.
        /// </summary>
        public void __Gen_Delegate_Imp165(object p0, object p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// After the object, the int and the uint use separate signed and unsigned pushes.
        /// </summary>
        public void __Gen_Delegate_Imp166(object p0, int p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Vector2 is a struct, so it goes through PushUnityEngineVector2; passing it to PushAny
        /// would box it as object.
        /// </summary>
        public void __Gen_Delegate_Imp167(object p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp168(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float widens to double. Every float is exactly representable as a double, so
                // the value reaches Lua unchanged.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp169(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber gives a double, and the cast rounds it to the nearest float, so
                // 16777217 comes back as 16777216. A result that is neither a number nor a numeric
                // string reads as 0.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the single Lua result as a UnityEngine.Color.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp170(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Color is filled through the translator's out-parameter Get overload rather than
                // GetObject plus a cast, and the read happens before the stack reset.
                UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Ten arguments, with the uint p6 among the int pushes; the count 10 at the pcall must
        /// match them.
        /// </summary>
        public void __Gen_Delegate_Imp171(object p0, int p1, object p2, object p3, int p4, int p5, uint p6, int p7, int p8, int p9)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                LuaDLL.Lua.xlua_pushuint(L, p6);
                LuaDLL.Lua.xlua_pushinteger(L, p7);
                LuaDLL.Lua.xlua_pushinteger(L, p8);
                LuaDLL.Lua.xlua_pushinteger(L, p9);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Twelve arguments, the longest list in these methods, ending with the BagType pushed
        /// through PushBagType.
        /// </summary>
        public void __Gen_Delegate_Imp172(object p0, object p1, int p2, int p3, object p4, int p5, uint p6, uint p7, object p8, object p9, int p10, BagType p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                LuaDLL.Lua.xlua_pushuint(L, p6);
                LuaDLL.Lua.xlua_pushuint(L, p7);
                translator.PushAny(L, p8);
                translator.PushAny(L, p9);
                LuaDLL.Lua.xlua_pushinteger(L, p10);
                translator.PushBagType(L, p11);
                
                // If a parameter is added or removed, both the push list and this 12 have to
                // change together.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The BattleState argument goes through translator.Push, the same overload used for the
        /// other enums without a dedicated pusher.
        /// </summary>
        public void __Gen_Delegate_Imp173(object p0, BattleState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects and two ints, then a float pushed as a Lua number, widened to double as in
        /// Imp168.
        /// </summary>
        public void __Gen_Delegate_Imp174(object p0, object p1, int p2, int p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.lua_pushnumber(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The TroopState argument uses PushTroopState after the object and the int; no results are
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp175(object p0, int p1, TroopState p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushTroopState(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
