/*
 * Exposes Panda.TableDB.SevenDaysCategoryDB to Lua through xLua. __Register must run for a Lua
 * state before that state can use these names. It fills the instance getter table with eight field
 * accessors. It fills the class table with a constructor, the static GetCategoryName and the
 * static fileName value. Each getter unwraps the object in stack slot 1 and pushes one field:
 * integers for the lowercase names and strings for the uppercase ones. Any C# exception inside a
 * callback becomes a Lua error that carries the exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using Object = UnityEngine.Object;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Every callback here is static and takes only the Lua state pointer, so each call looks up
    /// its translator again from L.
    /// </summary>
    public class PandaTableDBSevenDaysCategoryDBWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction cachedFunction0;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction5;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction6;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction7;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction8;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction9;
		
        public PandaTableDBSevenDaysCategoryDBWrap()
        {}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Panda.TableDB.SevenDaysCategoryDB);
			// The counts 0, 0, 8, 0 size the metamethod, method, getter and setter tables. The 8
			// matches the eight getters registered below, and with 0 setters no field here can be
			// assigned through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 8, 0, -1);
			
			// Index -2 is the getter table that BeginObjectRegister leaves on the stack. Lowercase
			// c0 and uppercase C0 are separate keys with separate callbacks and value types.
			Utils.RegisterFunc(L, -2, "c0", _g_get_c0);
            Utils.RegisterFunc(L, -2, "C0", _g_get_C0);
            Utils.RegisterFunc(L, -2, "c1", _g_get_c1);
            Utils.RegisterFunc(L, -2, "C1", _g_get_C1);
            Utils.RegisterFunc(L, -2, "c2", _g_get_c2);
            Utils.RegisterFunc(L, -2, "C2", _g_get_C2);
            Utils.RegisterFunc(L, -2, "c3", _g_get_c3);
            Utils.RegisterFunc(L, -2, "C3", _g_get_C3);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // __CreateInstance runs when Lua calls the class. The 3 is one more than the two class
		    // entries registered next, so keep it in step when adding or removing static members.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, -4, "GetCategoryName", _m_GetCategoryName_xlua_st_);
            // fileName is read once, at registration, and stored in the class table, so Lua sees
            // the value it had at that moment.
            Utils.RegisterObject(L, translator, -4, "fileName", Panda.TableDB.SevenDaysCategoryDB.fileName);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    Panda.TableDB.SevenDaysCategoryDB gen_ret = new Panda.TableDB.SevenDaysCategoryDB();
                    translator.Push(L, gen_ret);
                    return 1;
                }
				
            } catch(System.Exception gen_e) {
                // Concatenating the exception uses its ToString, so the Lua error text includes
                // the exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any stack size other than one.
            return LuaAPI.luaL_error(L, "invalid arguments to Panda.TableDB.SevenDaysCategoryDB constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCategoryName_xlua_st_(System.IntPtr L)
        {
            try {
            
                {
                    int _server = LuaAPI.xlua_tointeger(L, 1);
                    int _c = LuaAPI.xlua_tointeger(L, 2);
                    
                    string gen_ret = Panda.TableDB.SevenDaysCategoryDB.GetCategoryName( _server, _c );
                    // No translator is needed here, because the result is a string pushed
                    // directly.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_c0(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.c0);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value, the field, is left as the result.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_C0(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.C0);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_c1(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.c1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_C1(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.C1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_c2(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.c2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_C2(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.C2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_c3(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.c3);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_C3(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysCategoryDB gen_to_be_invoked = (Panda.TableDB.SevenDaysCategoryDB)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.C3);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
