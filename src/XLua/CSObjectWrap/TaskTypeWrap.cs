/*
 * Exposes the C# enum TaskType to Lua. __Register fills a class table with five named values,
 * including Count, plus __CastFrom, and __CastFrom converts a Lua number or one of those names
 * into a TaskType. Numbers are cast without checks, while strings must match a listed name or the
 * call raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class TaskTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null handlers: TaskType values get no Lua-side methods, getters or
            // setters.
            Utils.BeginObjectRegister(typeof(TaskType), L, translator, 0, 0, 0, 0, -1);
            
            
            
            Utils.EndObjectRegister(typeof(TaskType), L, translator, null, null,
                null, null, null);

            // The 6 equals five named values plus __CastFrom, so it must change whenever a
            // registered member is added or dropped.
            Utils.BeginClassRegister(typeof(TaskType), L, null, 6, 0, 0);
            
            Utils.RegisterObject(L, translator, -4, "City", TaskType.City);
            Utils.RegisterObject(L, translator, -4, "Hero", TaskType.Hero);
            Utils.RegisterObject(L, translator, -4, "Troop", TaskType.Troop);
            Utils.RegisterObject(L, translator, -4, "Map", TaskType.Map);
            Utils.RegisterObject(L, translator, -4, "Count", TaskType.Count);
            
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
            
            Utils.EndClassRegister(typeof(TaskType), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast directly, so Lua 9 gives (TaskType)9 whether or not a member
				// has that value.
				translator.PushTaskType(L, (TaskType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING))
            {
			    // Each string is tested in declaration order against the registered names; the
			    // branch list must stay in step with the RegisterObject calls above or names will
			    // register but fail to convert.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "City"))
                {
                    translator.PushTaskType(L, TaskType.City);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    translator.PushTaskType(L, TaskType.Hero);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Troop"))
                {
                    translator.PushTaskType(L, TaskType.Troop);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Map"))
                {
                    translator.PushTaskType(L, TaskType.Map);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    translator.PushTaskType(L, TaskType.Count);
                }
				else
                {
                    // A string that matches none of the five names raises a Lua error; luaL_error
                    // does not return here.
                    return LuaAPI.luaL_error(L, "invalid string for TaskType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for TaskType! Expect number or string, got + " + lua_type);
            }

            // Returns one result, the TaskType the matching branch pushed.
            return 1;
        }
	}
}
