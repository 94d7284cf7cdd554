/*
 * Exposes PVPAttackResultBase.ResourceItem to Lua with a constructor taking one Transform, a
 * SetData method, and get/set access to the numberTxt, icon and transform fields. Each callback
 * finds the ObjectTranslator for the Lua state, reads its target object and arguments from fixed
 * stack slots, acts on the C# object, and returns how many values it pushed back to Lua. A C#
 * exception inside a callback is caught and raised as a Lua error carrying the exception text.
 * None of these callbacks is reachable from Lua until __Register has run for that Lua state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PVPAttackResultBaseResourceItemWrap 
    {
		/// <summary>
		/// Builds an item only when the stack holds exactly two values and the one at index 2 is
		/// assignable to Transform; index 1 is not read. For example, a call with one Transform
		/// argument gives gettop 2 and pushes one new item, so it returns 1. A call with no
		/// argument, two arguments or a non-Transform value skips the block and reaches the
		/// invalid-arguments error below.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(RealStatePtr L)
        {
			try {			
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
				
				if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.Transform>(L, 2)){
					UnityEngine.Transform _transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
				
					PVPAttackResultBase.ResourceItem gen_ret = new PVPAttackResultBase.ResourceItem(_transform);
					translator.Push(L, gen_ret);
				    
					return 1;
				}
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error, so the exception text reaches the Lua caller
				// instead of the exception leaving the callback.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count or type check fails without any exception.
            return LuaAPI.luaL_error(L, "invalid arguments to PVPAttackResultBase.ResourceItem constructor!");
            
        }
        
		
        
		
		/// <summary>
		/// SetData reads self from index 1, the name from index 2 with lua_tostring and the amount
		/// from index 3 with lua_touint64. There is no count or type check, so only the positions
		/// decide which Lua value feeds which parameter. For example, item:SetData("x", 250) passes
		/// name "x" and amount 250.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
		    try {
            
			
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If the value at index 1 is not a ResourceItem, the cast throws and the catch
                // below turns it into a Lua error.
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
            
                
                {
                    string _name = LuaAPI.lua_tostring(L, 2);
                    ulong _amount = LuaAPI.lua_touint64(L, 3);
                    
                    gen_to_be_invoked.SetData( _name, _amount );
                    
                    
                    
                    // Returns 0 because nothing is pushed for Lua to receive.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		
        
		
        
		
        
		
		
		/// <summary>
		/// Each getter takes the item from index 1, pushes the current field value and returns 1
		/// for that single result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_numberTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.numberTxt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_icon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.icon);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_transform(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.transform);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		/// <summary>
		/// Each setter takes the item from index 2's owner at index 1 and converts the new value at
		/// index 2 to the field's type, here UILabel. It returns 0 because assignment gives nothing
		/// back to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_numberTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.numberTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_icon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.icon = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_transform(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPAttackResultBase.ResourceItem gen_to_be_invoked = (PVPAttackResultBase.ResourceItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
        
		/// <summary>
		/// Binds every callback above to its Lua-visible name for this type within the given Lua
		/// state.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PVPAttackResultBase.ResourceItem);
			// The counts 0, 1, 3, 3 match the metamethods, methods, getters and setters registered
			// before EndObjectRegister. Adding or removing a member means changing the matching
			// count.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 3);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "numberTxt", _g_get_numberTxt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "transform", _g_get_transform);
			
			// Setters use the same names as the getters, so reading and writing item.icon reach
			// separate callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "numberTxt", _s_set_numberTxt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "transform", _s_set_transform);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
            // Attaches __CreateInstance so that calling the type from Lua builds a new
            // ResourceItem.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
	}
}
