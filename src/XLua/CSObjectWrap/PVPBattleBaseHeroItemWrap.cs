/*
 * Exposes PVPBattleBase.HeroItem to Lua with a constructor taking one Transform, a five-argument
 * SetData method, and get/set pairs for eight fields: heroIcon, unionIcon, heroNameTxt,
 * playerNameTxt, heroLvTxt, slider, heroDB and troopItems. Each callback looks up the
 * ObjectTranslator for the Lua state, takes the HeroItem from stack index 1, reads any further
 * arguments from fixed slots, and returns the number of values it pushed. C# exceptions in a
 * callback become Lua errors with the exception text. __Register binds each callback under its
 * field or method name, and the counts it passes must stay in step with those registrations.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PVPBattleBaseHeroItemWrap 
    {
		/// <summary>
		/// Accepts only a stack of exactly two values whose second is assignable to Transform;
		/// index 1 is not read. For example, one Transform argument gives gettop 2 and returns the
		/// new item as one value. Any other shape reaches the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(RealStatePtr L)
        {
			try {			
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
				
				if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.Transform>(L, 2)){
					UnityEngine.Transform _transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
				
					PVPBattleBase.HeroItem gen_ret = new PVPBattleBase.HeroItem(_transform);
					translator.Push(L, gen_ret);
				    
					return 1;
				}
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error, so the exception text reaches the Lua caller
				// instead of the exception leaving the callback.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count or Transform check fails.
            return LuaAPI.luaL_error(L, "invalid arguments to PVPBattleBase.HeroItem constructor!");
            
        }
        
		
        
		
		/// <summary>
		/// SetData takes self from index 1, info from 2, onlySoul from 3, the widget from 4, the
		/// grid from 5 and the GameObject from 6. For example, item:SetData(info, true, widget,
		/// grid, go) fills these slots in that order. No gettop check is made, so only the
		/// positions decide which Lua value feeds which parameter.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
		    try {
            
			
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If index 1 does not hold a HeroItem, the cast throws and the catch turns it into
                // a Lua error.
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
            
                
                {
                    BattleResultInfo _info = (BattleResultInfo)translator.GetObject(L, 2, typeof(BattleResultInfo));
                    // lua_toboolean follows Lua truthiness: only nil and false give false, so 0 or
                    // an empty string passed here gives true.
                    bool _onlySoul = LuaAPI.lua_toboolean(L, 3);
                    // GetObject is asked for the IWidget interface type. If it yields an object
                    // that does not implement IWidget, the cast throws and becomes a Lua error.
                    IWidget _trans = (IWidget)translator.GetObject(L, 4, typeof(IWidget));
                    UIGrid _grid = (UIGrid)translator.GetObject(L, 5, typeof(UIGrid));
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 6, typeof(UnityEngine.GameObject));
                    
                    // All five values go to SetData in the order they were read.
                    gen_to_be_invoked.SetData( _info, _onlySoul, _trans, _grid, _go );
                    
                    
                    
                    // Returns 0 because nothing is pushed back to Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
		
		/// <summary>
		/// Each getter takes the item from index 1, pushes the current value of one field and
		/// returns 1 for that single result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.heroIcon);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_unionIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.unionIcon);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroNameTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.heroNameTxt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_playerNameTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.playerNameTxt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroLvTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.heroLvTxt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_slider(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.slider);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the heroDB field, which the matching setter types as Panda.TableDB.HeroDB.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroDB(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.heroDB);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the troopItems array field as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_troopItems(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.troopItems);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		/// <summary>
		/// Each setter takes the item from index 1, converts the value at index 2 to the field's
		/// type and returns 0. heroIcon asks for UISprite_Icon while unionIcon asks for UISprite,
		/// so the two icon fields take different component types.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.heroIcon = (UISprite_Icon)translator.GetObject(L, 2, typeof(UISprite_Icon));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_unionIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.unionIcon = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroNameTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.heroNameTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_playerNameTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                // playerNameTxt, heroNameTxt and heroLvTxt all take UILabel values.
                gen_to_be_invoked.playerNameTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroLvTxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.heroLvTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_slider(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                // The new value at index 2 is requested as UISlider.
                gen_to_be_invoked.slider = (UISlider)translator.GetObject(L, 2, typeof(UISlider));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroDB(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                // The row at index 2 is requested as Panda.TableDB.HeroDB before it replaces the
                // field.
                gen_to_be_invoked.heroDB = (Panda.TableDB.HeroDB)translator.GetObject(L, 2, typeof(Panda.TableDB.HeroDB));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_troopItems(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVPBattleBase.HeroItem gen_to_be_invoked = (PVPBattleBase.HeroItem)translator.FastGetCSObj(L, 1);
                // The value at index 2 is requested as a PVPTroopItemWidget array and assigned to
                // the field whole. This replaces the array reference rather than changing
                // individual elements.
                gen_to_be_invoked.troopItems = (PVPTroopItemWidget[])translator.GetObject(L, 2, typeof(PVPTroopItemWidget[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
        
		/// <summary>
		/// Binds the constructor, SetData and the eight getter/setter pairs for this type in the
		/// given Lua state.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PVPBattleBase.HeroItem);
			// The counts 0, 1, 8, 8 match one method, eight getters and eight setters registered
			// below. Adding a field means raising both the getter and setter counts.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 8, 8);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "heroIcon", _g_get_heroIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "unionIcon", _g_get_unionIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "heroNameTxt", _g_get_heroNameTxt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "playerNameTxt", _g_get_playerNameTxt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "heroLvTxt", _g_get_heroLvTxt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slider", _g_get_slider);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "heroDB", _g_get_heroDB);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "troopItems", _g_get_troopItems);
            
			// Setters reuse the getter names, so a Lua read and a Lua write of item.heroIcon reach
			// different callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "heroIcon", _s_set_heroIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "unionIcon", _s_set_unionIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "heroNameTxt", _s_set_heroNameTxt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "playerNameTxt", _s_set_playerNameTxt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "heroLvTxt", _s_set_heroLvTxt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "slider", _s_set_slider);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "heroDB", _s_set_heroDB);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "troopItems", _s_set_troopItems);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
            // Attaches __CreateInstance so that calling the type from Lua builds a new HeroItem.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
	}
}
