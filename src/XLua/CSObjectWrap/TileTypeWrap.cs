/*
 * Makes TileType usable from Lua. __Register stores Square, Hex and Count in the type's class
 * table along with a __CastFrom function. That function turns an integer or one of those names
 * into a TileType pushed for the calling script, and raises a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class TileTypeWrap
    {
        
        static LuaCSFunction castFromCache = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(TileType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(TileType), L, translator, null, null,
			    null, null, null);

		    // 4 fields: the three names below plus __CastFrom.
		    Utils.BeginClassRegister(typeof(TileType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Square", TileType.Square);
			Utils.RegisterObject(L, translator, -4, "Hex", TileType.Hex);
			Utils.RegisterObject(L, translator, -4, "Count", TileType.Count);
		
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(TileType), L, translator);
        }

        

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast as is, so (TileType)7 is produced even when no member has that
				// value.
				translator.PushTileType(L, (TileType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                if (LuaAPI.xlua_is_eq_str(L, 1, "Square")) {
					translator.PushTileType(L, TileType.Square);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Hex")) {
					translator.PushTileType(L, TileType.Hex);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Count")) {
					translator.PushTileType(L, TileType.Count);
				} else {
					// Any string other than the three exact names ends here with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for TileType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for TileType! Expect number or string, got + " +  lua_type);
			}
			
            return 1;
		}
    }
}
