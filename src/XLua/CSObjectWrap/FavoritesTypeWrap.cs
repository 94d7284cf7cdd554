/*
 * Publishes the FavoritesType enum to Lua. __Register adds its four named values and a __CastFrom
 * function to the class table of a Lua state and adds nothing to the instance side. __CastFrom
 * converts a Lua number or member name into a FavoritesType and raises a Lua error for any other
 * input.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class FavoritesTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public FavoritesTypeWrap() {}

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(FavoritesType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(FavoritesType), L, translator, null, null,
                null, null, null);

            // The 5 counts the four names plus __CastFrom, all added next.
            Utils.BeginClassRegister(typeof(FavoritesType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "All", FavoritesType.All);
            Utils.RegisterObject(L, translator, -4, "Friend", FavoritesType.Friend);
            Utils.RegisterObject(L, translator, -4, "Enemy", FavoritesType.Enemy);
            Utils.RegisterObject(L, translator, -4, "Like", FavoritesType.Like);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(FavoritesType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Numbers are cast straight to FavoritesType. A value such as 7 is accepted even if no
            // member is declared with it.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushFavoritesType(L, (FavoritesType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching stops at the first equal name, tried in the order All, Friend, Enemy,
                // Like.
                if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushFavoritesType(L, FavoritesType.All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Friend"))
                {
                    translator.PushFavoritesType(L, FavoritesType.Friend);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Enemy"))
                {
                    translator.PushFavoritesType(L, FavoritesType.Enemy);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Like"))
                {
                    translator.PushFavoritesType(L, FavoritesType.Like);
                }
                else
                {
                    // An unmatched name raises a Lua error, and no result is left.
                    return LuaAPI.luaL_error(L, "invalid string for FavoritesType!");
                }
            }
            else
            {
                // Every other Lua type ends here, including the none value of a missing argument.
                return LuaAPI.luaL_error(L, "invalid lua type for FavoritesType! Expect number or string, got + " + lua_type);
            }
            
            // The single return value is the FavoritesType pushed above.
            return 1;
        }
        
        
    }
}
