/*
 * Exposes Panda.TableDB.SevenDaysDB to Lua through xLua. __Register puts twelve field getters in
 * the instance getter table. It puts a constructor, the static GetServerDayDB and the static
 * fileName value in the class table. Each getter unwraps the object in stack slot 1 and pushes one
 * field. Integer fields go out through xlua_pushinteger, the Name string through lua_pushstring,
 * and every other field through the translator's general Push. GetServerDayDB turns an integer
 * argument into a List<SevenDaysDB> that reaches Lua through the translator. C# exceptions in any
 * callback become Lua errors with the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using Object = UnityEngine.Object;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// All registered callbacks are static and look up the translator from L on each call, so no
    /// per-call state is kept between calls.
    /// </summary>
    public class PandaTableDBSevenDaysDBWrap 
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
		private static XLua.LuaDLL.lua_CSFunction cachedFunction10;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction11;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction12;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction13;
		
        public PandaTableDBSevenDaysDBWrap()
        {}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Panda.TableDB.SevenDaysDB);
			// The sizes 0, 0, 12, 0 cover metamethods, methods, getters and setters. The 12 must
			// match the twelve getter names registered below, and with no setters none of these
			// fields can be assigned through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 12, 0, -1);
			
			// Index -2 is the getter table. name is pushed as an integer and Name as a string, so
			// Lua treats them as two distinct keys.
			Utils.RegisterFunc(L, -2, "name", _g_get_name);
            Utils.RegisterFunc(L, -2, "Name", _g_get_Name);
            Utils.RegisterFunc(L, -2, "category", _g_get_category);
            Utils.RegisterFunc(L, -2, "progress", _g_get_progress);
            Utils.RegisterFunc(L, -2, "rewardIdList", _g_get_rewardIdList);
            Utils.RegisterFunc(L, -2, "rewardNumberList", _g_get_rewardNumberList);
            Utils.RegisterFunc(L, -2, "bGoto", _g_get_bGoto);
            Utils.RegisterFunc(L, -2, "guide", _g_get_guide);
            Utils.RegisterFunc(L, -2, "order", _g_get_order);
            Utils.RegisterFunc(L, -2, "openDay", _g_get_openDay);
            Utils.RegisterFunc(L, -2, "treasureList", _g_get_treasureList);
            Utils.RegisterFunc(L, -2, "displayArgs", _g_get_displayArgs);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 3 is one more than the two class entries registered next, GetServerDayDB and
		    // fileName. Keep it in step if static members change.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, -4, "GetServerDayDB", _m_GetServerDayDB_xlua_st_);
            // The value of fileName is read here once and stored, so later changes to the C# field
            // do not reach this class table entry.
            Utils.RegisterObject(L, translator, -4, "fileName", Panda.TableDB.SevenDaysDB.fileName);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    Panda.TableDB.SevenDaysDB gen_ret = new Panda.TableDB.SevenDaysDB();
                    translator.Push(L, gen_ret);
                    return 1;
                }
				
            } catch(System.Exception gen_e) {
                // The error text comes from the exception's ToString, so it includes the type,
                // message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Panda.TableDB.SevenDaysDB constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetServerDayDB_xlua_st_(System.IntPtr L)
        {
            try {
                // The translator is fetched here because the list result has to be pushed through
                // it. A plain string result would not need it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    int _server = LuaAPI.xlua_tointeger(L, 1);
                    
                        System.Collections.Generic.List<Panda.TableDB.SevenDaysDB> gen_ret = Panda.TableDB.SevenDaysDB.GetServerDayDB( _server );
                        // Lua receives whatever form the translator gives a List<SevenDaysDB>, not
                        // a number or string.
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_name(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value, the field, is returned to Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // Name goes out as a Lua string, unlike name, which goes out as an integer.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_category(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // category is pushed as a plain Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.category);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_progress(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.progress);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_rewardIdList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // Pushed through the translator rather than a typed push call, so its form in Lua
                // depends on the field's runtime type.
                translator.Push(L, gen_to_be_invoked.rewardIdList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_rewardNumberList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // Same translator path as rewardIdList. The two lists are separate fields, and
                // nothing here links their contents.
                translator.Push(L, gen_to_be_invoked.rewardNumberList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bGoto(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // Goes through translator.Push like the lists, not a typed push, so the value Lua
                // receives depends on the field's type.
                translator.Push(L, gen_to_be_invoked.bGoto);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_guide(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // guide is likewise pushed through the translator's general path.
                translator.Push(L, gen_to_be_invoked.guide);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_order(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // order is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.order);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_openDay(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // openDay is pushed as a Lua integer, like order and progress.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.openDay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_treasureList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // treasureList is pushed through the translator, so its Lua form follows its C#
                // type.
                translator.Push(L, gen_to_be_invoked.treasureList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_displayArgs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Panda.TableDB.SevenDaysDB gen_to_be_invoked = (Panda.TableDB.SevenDaysDB)translator.FastGetCSObj(L, 1);
                // displayArgs is the twelfth getter counted in __Register, pushed through the
                // translator.
                translator.Push(L, gen_to_be_invoked.displayArgs);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
