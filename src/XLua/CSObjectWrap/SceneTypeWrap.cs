/*
 * Registers SceneType for Lua on a given state: a class table with its four named values and a
 * __CastFrom converter. __CastFrom accepts an integer or a member name and pushes the matching
 * SceneType through that state's translator. For any other argument it raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class SceneTypeWrap
    {
        
        static LuaCSFunction castFromCache = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SceneType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SceneType), L, translator, null, null,
			    null, null, null);

		    // 5 fields: Normal, PVE, Arena and Count, plus __CastFrom.
		    Utils.BeginClassRegister(typeof(SceneType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Normal", SceneType.Normal);
			Utils.RegisterObject(L, translator, -4, "PVE", SceneType.PVE);
			Utils.RegisterObject(L, translator, -4, "Arena", SceneType.Arena);
			Utils.RegisterObject(L, translator, -4, "Count", SceneType.Count);
		
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SceneType), L, translator);
        }

        

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            // A Lua number becomes a SceneType by a plain cast, so integers outside the four named
            // values are not rejected.
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSceneType(L, (SceneType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Strings are compared exactly against the four names. Any other string, including
                // a different letter case, reaches the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Normal")) {
					translator.PushSceneType(L, SceneType.Normal);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "PVE")) {
					translator.PushSceneType(L, SceneType.PVE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Arena")) {
					translator.PushSceneType(L, SceneType.Arena);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Count")) {
					translator.PushSceneType(L, SceneType.Count);
				} else {
					// Raises a Lua error rather than returning a result.
					return LuaAPI.luaL_error(L, "invalid string for SceneType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SceneType! Expect number or string, got + " +  lua_type);
			}
			
            return 1;
		}
    }
}
