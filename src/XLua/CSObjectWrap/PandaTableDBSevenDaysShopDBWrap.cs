/*
 * Exposes Panda.TableDB.SevenDaysShopDB to Lua through xLua with five field getters, a no-argument
 * constructor and the static fileName value. Unlike the other two wrappers, it registers no static
 * method. Each getter unwraps the object in stack slot 1 and pushes one field: name, price and
 * newPrice as integers, Name as a string and items through the translator. Any C# exception in a
 * callback becomes a Lua error.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using Object = UnityEngine.Object;


namespace XLua.CSObjectWrap
{
    public class PandaTableDBSevenDaysShopDBWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction cachedFunction0;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction5;
		
        public PandaTableDBSevenDaysShopDBWrap()
        {}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Panda.TableDB.SevenDaysShopDB);
			// The sizes 0, 0, 5, 0 cover metamethods, methods, getters and setters. The 5 matches
			// the getters registered below, and no setters are registered.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 0, -1);
			
			// name and Name are separate keys: the first is pushed as an integer, the second as a
			// string.
			Utils.RegisterFunc(L, -2, "name", _g_get_name);
            Utils.RegisterFunc(L, -2, "Name", _g_get_Name);
            Utils.RegisterFunc(L, -2, "price", _g_get_price);
            Utils.RegisterFunc(L, -2, "newPrice", _g_get_newPrice);
            Utils.RegisterFunc(L, -2, "items", _g_get_items);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 2 is one more than the single fileName entry registered next. Raise it if a
		    // static method is added.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // fileName is read once here, so Lua holds the value present at registration.
            Utils.RegisterObject(L, translator, -4, "fileName", Panda.TableDB.SevenDaysShopDB.fileName);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    Panda.TableDB.SevenDaysShopDB gen_ret = new Panda.TableDB.SevenDaysShopDB();
                    translator.Push(L, gen_ret);
                    return 1;
                }
				
            } catch(System.Exception gen_e) {
                // The exception's ToString supplies the error text, including its type and stack
                // trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Panda.TableDB.SevenDaysShopDB constructor!");
            
        }
		
		
		
		
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_name(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysShopDB gen_to_be_invoked = (Panda.TableDB.SevenDaysShopDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value is returned to Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysShopDB gen_to_be_invoked = (Panda.TableDB.SevenDaysShopDB)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_price(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysShopDB gen_to_be_invoked = (Panda.TableDB.SevenDaysShopDB)translator.FastGetCSObj(L, 1);
                // price and newPrice are independent integer fields. Nothing here relates or
                // compares them.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.price);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_newPrice(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysShopDB gen_to_be_invoked = (Panda.TableDB.SevenDaysShopDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.newPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_items(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysShopDB gen_to_be_invoked = (Panda.TableDB.SevenDaysShopDB)translator.FastGetCSObj(L, 1);
                // items goes through translator.Push, so its Lua form depends on the field's
                // runtime type.
                translator.Push(L, gen_to_be_invoked.items);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
