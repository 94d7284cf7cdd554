/*
 * Exposes PVPAttackResultBase to Lua with a no-argument constructor and one instance method,
 * OnCloseButtonClicked; no fields or properties are bound. C# exceptions inside a callback become
 * Lua errors, and __Register must run for a Lua state before these names resolve there.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PVPAttackResultBaseWrap 
    {
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(RealStatePtr L)
        {
			try {			
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
				
				// Only a stack of exactly one value is accepted, so the constructor takes no
				// arguments. Passing any argument falls through to the invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
				
					PVPAttackResultBase gen_ret = new PVPAttackResultBase();
					translator.Push(L, gen_ret);
				    
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PVPAttackResultBase constructor!");
            
        }
        
		
        
		
		/// <summary>
		/// Calls OnCloseButtonClicked on the object at index 1 and pushes nothing, so the Lua call
		/// returns no values.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnCloseButtonClicked(RealStatePtr L)
        {
		    try {
            
			
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase gen_to_be_invoked = (PVPAttackResultBase)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    gen_to_be_invoked.OnCloseButtonClicked(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		
        
		
        
		
        
		
		
		
		
		
		
        
		public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PVPAttackResultBase);
			// The counts 0, 1, 0, 0 match the single method registration below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCloseButtonClicked", _m_OnCloseButtonClicked);
			
			
			
			
			
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
	}
}
