/*
 * Exposes PVPBattleBase to Lua with only a no-argument constructor. No instance methods, fields or
 * properties are bound, so Lua can create and pass instances around but cannot reach their members
 * through this wrapper.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PVPBattleBaseWrap 
    {
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(RealStatePtr L)
        {
			try {			
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
				
				// A stack of exactly one value means no arguments. Any argument leads to the
				// invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
				
					PVPBattleBase gen_ret = new PVPBattleBase();
					translator.Push(L, gen_ret);
				    
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PVPBattleBase constructor!");
            
        }
        
		
        
		
        
		
        
		
        
		
        
		
        
		
		
		
		
		
		
        
		public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PVPBattleBase);
			// All four counts are zero because nothing is registered between BeginObjectRegister
			// and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
	}
}
