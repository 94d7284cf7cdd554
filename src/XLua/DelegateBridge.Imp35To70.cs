/*
 * Lets C# code call a Lua function held by this bridge, with one method for each delegate shape:
 * objects, integers, unsigned integers and game value types in, and nothing, a number, a boolean
 * or a C# object out. Every method runs the same sequence under luaEnv.luaEnvLock. It pushes the
 * error handler from errorFuncRef, then the Lua function from luaReference, then the arguments in
 * parameter order. It then runs lua_pcall with that argument count, hands a nonzero status to
 * ThrowExceptionFromError, reads results starting at errFunc + 1, and cuts the stack back to
 * errFunc - 1. All methods share the one Lua state rawL and its translator, so each keeps the
 * stack balanced for the next caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object, a TroopState and an int, and expects one result,
        /// which it converts to PlayerTroopInfo through translator.GetObject.
        /// </summary>
        public PlayerTroopInfo __Gen_Delegate_Imp35(object p0,TroopState p1,int p2)
        {
            // The lock serializes use of the shared Lua stack, because pushes, the call and the
            // result read from two threads would interleave on the same rawL and shift each
            // other's slot indices.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                // errFunc is the stack index of the handler that was just pushed, and every later
                // index derives from it. For example, if the stack held 5 slots, errFunc is 6, the
                // function lands at 7, and the arguments occupy 8 onward.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must sit directly above the handler, because the results are read
                // at errFunc + 1, and lua_pcall puts its results where the function was.
                LuaDLL.Lua.lua_getref(L, luaReference);
			// An object argument goes through PushAny, which chooses the Lua representation from
			// the runtime value rather than the declared type.
			translator.PushAny(L, p0);
			// The enum argument uses the dedicated PushTroopState pusher rather than the generic
			// PushAny.
			translator.PushTroopState(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three arguments and one expected result. Lua trims extra return values and pads
                // missing ones with nil, so exactly one slot is filled at errFunc + 1 on success.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                // A nonzero status from lua_pcall means the Lua side raised an error. The index
                // passed is the stack height from before this call began.
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// With the earlier numbers, the function sat at 7, so its single result is at 7,
				// which is errFunc + 1. GetObject receives the target type, and its return value
				// is then cast to PlayerTroopInfo.
				PlayerTroopInfo __gen_ret = (PlayerTroopInfo)translator.GetObject(L, errFunc + 1, typeof(PlayerTroopInfo));
                // Dropping back to errFunc - 1 removes both the result and the error handler, so
                // the stack is exactly as it was before the method began.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Fire-and-forget call with an object and two ints. Zero results are requested, so nothing
        /// is read back after the call.
        /// </summary>
        public void __Gen_Delegate_Imp36(object p0,int p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function goes right above the handler, and the arguments are pushed after it
                // in the same order as the Lua parameters.
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    // nresults is 0, so Lua discards any values the function returns, and the
                    // stack after the call ends at the handler.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Only the handler remains above errFunc - 1, and this removes it.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Same as the previous method, plus a fourth argument, a TroopState, which goes through
        /// the typed PushTroopState pusher.
        /// </summary>
        public void __Gen_Delegate_Imp37(object p0,int p1,int p2,TroopState p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    translator.PushTroopState(L, p3);
                    // The argument count passed here must match the number of pushes above. Four
                    // values were pushed after the function.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and an int, and reads one numeric result as a
        /// float.
        /// </summary>
        public float __Gen_Delegate_Imp38(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    
                    // Two arguments and one result. Missing returns are padded with nil, so a
                    // result slot always exists.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // lua_tonumber returns a double, which is narrowed to float here. A
                    // non-numeric result such as nil yields 0 under Lua's conversion rules.
                    float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                    // The result is copied into a C# local before the stack is cut, because the
                    // slot it came from is discarded here.
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with two objects and an int. Both objects go through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp39(object p0,object p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three pushes after the function, so nargs is 3. No results are kept.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with an object followed by three ints, each pushed as a Lua integer.
        /// </summary>
        public void __Gen_Delegate_Imp40(object p0,int p1,int p2,int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                    // Four arguments: the object and three integers.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with an object, a CommentActionType and two uints.
        /// </summary>
        public void __Gen_Delegate_Imp41(object p0,CommentActionType p1,uint p2,uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // This enum goes through the generic translator.Push overload, not a dedicated
                // pusher as TroopState and BuildingType do.
                translator.Push(L, p1);
                // Unsigned values use xlua_pushuint rather than xlua_pushinteger, matching the
                // uint parameter type.
                LuaDLL.Lua.xlua_pushuint(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with four objects, all passed through PushAny in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp42(object p0,object p1,object p2,object p3)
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
			translator.PushAny(L, p3);
                
                // Four object arguments and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with six arguments. The third is a CommentActionType pushed through the
        /// generic Push, and the rest are objects.
        /// </summary>
        public void __Gen_Delegate_Imp43(object p0,object p1,CommentActionType p2,object p3,object p4,object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
                // Only this argument uses the enum overload of Push. Changing its position would
                // misalign every later Lua parameter.
                translator.Push(L, p2);
			translator.PushAny(L, p3);
			translator.PushAny(L, p4);
			translator.PushAny(L, p5);
                
                // Six values were pushed after the function: p0 through p5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with an object, three ints, a uint and a final int, pushed in that exact
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp44(object p0,int p1,int p2,int p3,uint p4,int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                
                    // p4 is the only unsigned argument, so it alone uses xlua_pushuint.
                    LuaDLL.Lua.xlua_pushuint(L, p4);
                    LuaDLL.Lua.xlua_pushinteger(L, p5);
                    // nargs is 6, counting the object, four integers and the one unsigned value.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a BuildingType, and reads one boolean result.
        /// </summary>
        public bool __Gen_Delegate_Imp45(object p0,BuildingType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// BuildingType has its own typed pusher on the translator.
			translator.PushBuildingType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // Under Lua truth rules only nil and false read as false, so a returned 0 or
                    // an empty string reads as true. A function that returns nothing gives nil,
                    // which is false.
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with two objects, and reads one integer result through
        /// xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp46(object p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The single result sits at errFunc + 1 and is converted to int before the
                    // stack is cut.
                    int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with one object, and converts its single result to a list of
        /// GM_Announcement.
        /// </summary>
        public List<Panda.Packet.GM_Announcement> __Gen_Delegate_Imp47(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
                
                // One argument and one result, so the function slot at errFunc + 1 becomes the
                // result slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// GetObject takes the list type as its target, and the returned object is cast to
				// that list type.
				List<Panda.Packet.GM_Announcement> __gen_ret = (List<Panda.Packet.GM_Announcement>)translator.GetObject(L, errFunc + 1, typeof(List<Panda.Packet.GM_Announcement>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and an int, and reads one boolean result by Lua
        /// truth rules.
        /// </summary>
        public bool __Gen_Delegate_Imp48(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // A nil or false return gives false. Any other value, including 0, gives true.
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a BuildingType, and converts the single result
        /// to BuildingInfo.
        /// </summary>
        public BuildingInfo __Gen_Delegate_Imp49(object p0,BuildingType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushBuildingType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// Converted through GetObject with BuildingInfo as the target type, and the result
				// is then cast.
				BuildingInfo __gen_ret = (BuildingInfo)translator.GetObject(L, errFunc + 1, typeof(BuildingInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with an object, a NetPacketType and a BuildingType.
        /// </summary>
        public void __Gen_Delegate_Imp50(object p0,NetPacketType p1,BuildingType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
                // NetPacketType uses the generic Push overload, while the following BuildingType
                // uses its typed pusher.
                translator.Push(L, p1);
			translator.PushBuildingType(L, p2);
                
                // Three arguments and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with an object and a BuildingType.
        /// </summary>
        public void __Gen_Delegate_Imp51(object p0,BuildingType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushBuildingType(L, p1);
                
                // Two arguments and zero results, so only the handler is left to remove afterward.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a BuildingType, and reads one numeric result
        /// narrowed to float.
        /// </summary>
        public float __Gen_Delegate_Imp52(object p0,BuildingType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushBuildingType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The double from lua_tonumber is cast to float. Non-numeric results convert
                    // to 0.
                    float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and an int, and reads one integer result.
        /// </summary>
        public int __Gen_Delegate_Imp53(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The result is read before settop, because settop discards the slot.
                    int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with an object, a BuildingType and two ints.
        /// </summary>
        public void __Gen_Delegate_Imp54(object p0,BuildingType p1,int p2,int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// The typed BuildingType pusher goes before the two integer pushes, matching the Lua
			// parameter order.
			translator.PushBuildingType(L, p1);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                    // Four arguments: the object, the enum and two integers.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a uint, and reads one boolean result.
        /// </summary>
        public bool __Gen_Delegate_Imp55(object p0,uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
                
                    // The unsigned argument is pushed with xlua_pushuint.
                    LuaDLL.Lua.xlua_pushuint(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // Lua truth rules apply: only nil and false read as false.
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a uint, and reads one unsigned result through
        /// xlua_touint.
        /// </summary>
        public uint __Gen_Delegate_Imp56(object p0,uint p1)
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
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The result at errFunc + 1 is converted to uint before the stack is restored.
                    uint __gen_ret = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with an object and two uints.
        /// </summary>
        public void __Gen_Delegate_Imp57(object p0,uint p1,uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                // Three arguments after the function, and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with an object and three uints, each pushed with xlua_pushuint.
        /// </summary>
        public void __Gen_Delegate_Imp58(object p0,uint p1,uint p2,uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
                
                    LuaDLL.Lua.xlua_pushuint(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    LuaDLL.Lua.xlua_pushuint(L, p3);
                    // Four arguments in total: the object and the three unsigned values.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Void call with an object, three ints, a uint and a WorldSearchType, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp59(object p0,int p1,int p2,int p3,uint p4,WorldSearchType p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                    LuaDLL.Lua.xlua_pushuint(L, p4);
                // The last argument goes through the dedicated WorldSearchType pusher.
                translator.PushWorldSearchType(L, p5);
                // nargs is 6, and it must match the six pushes above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object, an int and a uint, and reads one unsigned result.
        /// </summary>
        public uint __Gen_Delegate_Imp60(object p0,int p1,uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    // The int and the uint use different push calls that match their C# types.
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The single result is read as uint at errFunc + 1.
                    uint __gen_ret = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with an object and a Point2D value.
        /// </summary>
        public void __Gen_Delegate_Imp61(object p0,Point2D p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L,p0);
                // Point2D has its own pusher on the translator.
                translator.PushPoint2D(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and an int, and converts the single result to
        /// MiracleStateInfo.
        /// </summary>
        public Panda.Packet.MiracleStateInfo __Gen_Delegate_Imp62(object p0,int p1)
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
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// GetObject converts the result using the MiracleStateInfo type, and the returned
				// object is then cast.
				Panda.Packet.MiracleStateInfo __gen_ret = (Panda.Packet.MiracleStateInfo)translator.GetObject(L, errFunc + 1, typeof(Panda.Packet.MiracleStateInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and two ints, and converts the single result to
        /// MiracleManifestoInfo.
        /// </summary>
        public Panda.Packet.MiracleManifestoInfo __Gen_Delegate_Imp63(object p0,int p1,int p2)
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
                // Three arguments and one result slot at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				Panda.Packet.MiracleManifestoInfo __gen_ret = (Panda.Packet.MiracleManifestoInfo)translator.GetObject(L, errFunc + 1, typeof(Panda.Packet.MiracleManifestoInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a uint, and reads one result as a signed int.
        /// </summary>
        public int __Gen_Delegate_Imp64(object p0,uint p1)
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
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The result uses xlua_tointeger, even though the argument was pushed as
                    // unsigned.
                    int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with an object, a MotionActionType and another object, and reads
        /// one MotionType result.
        /// </summary>
        public MotionType __Gen_Delegate_Imp65(object p0,MotionActionType p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// MotionActionType has its own typed pusher.
			translator.PushMotionActionType(L, p1);
			translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The enum result is filled through the translator's Get overload with an out
				// variable, rather than through GetObject and a cast.
				MotionType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// p2 is an out parameter, so it is not sent to Lua. Only p0, p1 and p3 are pushed, and p2
        /// is filled from the Lua function's second return value.
        /// </summary>
        public MotionType __Gen_Delegate_Imp66(object p0,MotionActionType p1,out bool p2,object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushMotionActionType(L, p1);
			// p3 becomes the third Lua argument, because the out parameter p2 has no Lua slot.
			translator.PushAny(L, p3);
                
                // Two results are requested. Lua pads with nil if the function returns fewer, so a
                // missing second value sets p2 to false.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The second result sits one above the first. With errFunc at 6, the MotionType is
                // at 7 and the boolean at 8.
                p2 = LuaDLL.Lua.lua_toboolean(L, errFunc + 2);
				// The first result at errFunc + 1 becomes the MotionType return value.
				MotionType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                // Cutting to errFunc - 1 removes both results and the handler together.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with an object and a MotionType, pushed through its typed pusher.
        /// </summary>
        public void __Gen_Delegate_Imp67(object p0,MotionType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushMotionType(L, p1);
                
                // Two arguments and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Calls the Lua function with an object and a TileID, and reads one boolean result.
        /// </summary>
        public bool __Gen_Delegate_Imp68(object p0,TileID p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// TileID has its own pusher on the translator.
			translator.PushTileID(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // Only a nil or false return yields false.
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Calls the Lua function with two objects, and reads one boolean result by Lua truth
        /// rules.
        /// </summary>
        public bool __Gen_Delegate_Imp69(object p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // A Lua function that returns nothing leaves nil in this slot, which reads as
                    // false.
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    return __gen_ret;
            }
        }
        /// <summary>
        /// Void call with an object, a TileID and another object.
        /// </summary>
        public void __Gen_Delegate_Imp70(object p0,TileID p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushTileID(L, p1);
			translator.PushAny(L, p2);
                
                // Three arguments after the function, and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Only the handler remains above errFunc - 1, and removing it leaves the stack as
                // it was on entry.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
