/*
 * Exposes the TaskFinishState enum to Lua as a class table holding NotFinish, Finish and a
 * __CastFrom converter. The converter turns a Lua number or one of the two names into a pushed
 * TaskFinishState.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class TaskFinishStateWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public TaskFinishStateWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TaskFinishState), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(TaskFinishState), L, translator, null, null, null, null, null);
            // 3 = the two enum values plus __CastFrom.
            Utils.BeginClassRegister(typeof(TaskFinishState), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotFinish", TaskFinishState.NotFinish);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Finish", TaskFinishState.Finish);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TaskFinishState), L, translator);
        }
        
        
        
        /// <summary>
        /// Marks the method as a native Lua callback for AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The low byte of the integer is cast straight to the enum. For example, 1 gives 1
				// and 257 also gives 1; values outside the two named ones are not rejected.
				translator.PushTaskFinishState(L, (TaskFinishState)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Case-sensitive match on "NotFinish" or "Finish"; any other string raises the
                // invalid-string error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NotFinish"))
                    translator.PushTaskFinishState(L, TaskFinishState.NotFinish);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Finish"))
                    translator.PushTaskFinishState(L, TaskFinishState.Finish);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for TaskFinishState!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for TaskFinishState! Expect number or string, got + " + lua_type);
            
            // One value is pushed on success, so the function returns 1.
            return 1;
        }
        
		
		
		
    }
}
