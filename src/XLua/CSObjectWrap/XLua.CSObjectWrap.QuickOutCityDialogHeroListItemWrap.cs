/*
 * Exposes QuickOutCityDialog.HeroListItem to Lua through xLua: the register routine fills tables
 * of instance methods, field getters and field setters, and adds a constructor on the class. Each
 * callback reads its arguments off the Lua stack, calls into the C# object and pushes any result
 * back. Every instance callback takes the wrapped item from stack slot 1, using the
 * ObjectTranslator tied to that Lua state. C# exceptions are caught in each callback and raised
 * again as Lua errors carrying the exception text, so they never unwind through native Lua frames.
 * __Register must run before Lua code uses the type, because the methods, getters and setters
 * exist only in the tables it fills.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static callbacks plus the register routine; an instance of this wrapper carries
    /// no state.
    /// </summary>
    public class QuickOutCityDialogHeroListItemWrap
    {
        /// <summary>
        /// Does nothing; all work is done through the static members, so no instance is ever
        /// needed.
        /// </summary>
        public QuickOutCityDialogHeroListItemWrap()
        {
        }
        
		
		/// <summary>
		/// Called with the Lua state when the type is registered. The RegisterFunc calls rely on
		/// the three tables that BeginObjectRegister leaves on the stack, so they must stay between
		/// it and EndObjectRegister, and the class registration comes after both.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			// Resolves the translator bound to this particular state; each callback below repeats
			// this lookup because a callback receives only L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The nested HeroListItem type is the key used for both the object registration and
			// the class registration below.
			System.Type type = typeof(QuickOutCityDialog.HeroListItem);
			// The counts are 0 metamethods, 3 methods, 15 getters and 15 setters, matching the
			// registrations that follow, and -1 is the type id; adding or removing a member means
			// keeping these numbers in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 15, 15, -1);
			// Index -3 is the method table; Lua calls these with colon syntax, item:RefreshArmy(),
			// which puts the item in slot 1 where the callbacks look for it.
			Utils.RegisterFunc(L, -3, "RefreshArmy", _m_RefreshArmy);
            Utils.RegisterFunc(L, -3, "SetData", _m_SetData);
            Utils.RegisterFunc(L, -3, "Destroy", _m_Destroy);
            // Index -2 is the getter table: reading item.isSelected in Lua runs the matching
            // _g_get_ callback. The same 15 names appear in the setter table below, so every field
            // is both readable and writable from Lua.
            Utils.RegisterFunc(L, -2, "isSelected", _g_get_isSelected);
            Utils.RegisterFunc(L, -2, "transform", _g_get_transform);
            Utils.RegisterFunc(L, -2, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, -2, "select", _g_get_select);
            Utils.RegisterFunc(L, -2, "heroIcon", _g_get_heroIcon);
            Utils.RegisterFunc(L, -2, "heroQuality", _g_get_heroQuality);
            Utils.RegisterFunc(L, -2, "heroNameTxt", _g_get_heroNameTxt);
            Utils.RegisterFunc(L, -2, "heroLevelTxt", _g_get_heroLevelTxt);
            Utils.RegisterFunc(L, -2, "slider", _g_get_slider);
            Utils.RegisterFunc(L, -2, "heroFightingPowerTxt", _g_get_heroFightingPowerTxt);
            Utils.RegisterFunc(L, -2, "movementTxt", _g_get_movementTxt);
            Utils.RegisterFunc(L, -2, "leadershipTxt", _g_get_leadershipTxt);
            Utils.RegisterFunc(L, -2, "Label_bearload_C1", _g_get_Label_bearload_C1);
            Utils.RegisterFunc(L, -2, "bgBtn", _g_get_bgBtn);
            Utils.RegisterFunc(L, -2, "armies", _g_get_armies);
            // Index -1 is the setter table; the assignment item.isSelected = v runs the _s_set_
            // callback, which finds the item in slot 1 and the new value in slot 2.
            Utils.RegisterFunc(L, -1, "isSelected", _s_set_isSelected);
            Utils.RegisterFunc(L, -1, "transform", _s_set_transform);
            Utils.RegisterFunc(L, -1, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, -1, "select", _s_set_select);
            Utils.RegisterFunc(L, -1, "heroIcon", _s_set_heroIcon);
            Utils.RegisterFunc(L, -1, "heroQuality", _s_set_heroQuality);
            Utils.RegisterFunc(L, -1, "heroNameTxt", _s_set_heroNameTxt);
            Utils.RegisterFunc(L, -1, "heroLevelTxt", _s_set_heroLevelTxt);
            Utils.RegisterFunc(L, -1, "slider", _s_set_slider);
            Utils.RegisterFunc(L, -1, "heroFightingPowerTxt", _s_set_heroFightingPowerTxt);
            Utils.RegisterFunc(L, -1, "movementTxt", _s_set_movementTxt);
            Utils.RegisterFunc(L, -1, "leadershipTxt", _s_set_leadershipTxt);
            Utils.RegisterFunc(L, -1, "Label_bearload_C1", _s_set_Label_bearload_C1);
            Utils.RegisterFunc(L, -1, "bgBtn", _s_set_bgBtn);
            Utils.RegisterFunc(L, -1, "armies", _s_set_armies);

            // No extra metamethods or index and newindex handlers are passed, so the three tables
            // filled above are the whole instance interface this wrapper adds.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Registers __CreateInstance as the constructor, so calling the class table from Lua
            // reaches it; the two zeros mean no static getters and no static setters are added.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Nothing is registered between the class begin and end calls, so the class side
			// offers only construction.
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Marks the static method as a native callback so it can be handed to the Lua C library on
		/// ahead-of-time platforms such as IL2CPP; every callback in this class carries it for the
		/// same reason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			// Any exception thrown inside the HeroListItem constructor is caught below and turned
			// into a Lua error instead of escaping into native code.
			try 
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When the class table is called, slot 1 holds the class table itself, so a top of
                // 2 means exactly one argument. Example: HeroListItem(tsf) passes if tsf is a
                // Transform; HeroListItem() gives a top of 1 and HeroListItem(tsf, x) a top of 3,
                // and both fall through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.Transform>(L, 2))
                {
                    // Assignable has already confirmed slot 2 holds a Transform, so this
                    // conversion and cast are expected to succeed.
                    UnityEngine.Transform _viewTsf = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                        // The Transform from Lua is passed unchanged to the HeroListItem
                        // constructor.
                        QuickOutCityDialog.HeroListItem gen_ret = new QuickOutCityDialog.HeroListItem(_viewTsf);
                        // Push hands the new C# object to Lua as a handle; the later method,
                        // getter and setter calls receive that handle in slot 1 and reach this
                        // same instance through it.
                        translator.Push(L, gen_ret);
                    
                    // One result: the new instance left on top of the stack.
                    return 1;
                }
			}
			catch(Exception gen_e) 
			{
				// luaL_error raises the Lua error and does not return normally; the return only
				// satisfies the C# signature. The message is "c# exception:" followed by the
				// exception's string form, which includes its stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached for any argument count other than one, or when slot 2 is not assignable to
            // Transform; nothing has been pushed in that case.
            return LuaAPI.luaL_error(L, "invalid arguments to QuickOutCityDialog.HeroListItem constructor!");
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshArmy(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A dot call such as item.RefreshArmy() leaves slot 1 without the item; the
                // resulting null or mismatched object makes the cast or the call throw, and the
                // catch reports it as a Lua error.
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                
                    // RefreshArmy takes no arguments, so any extra values Lua passes after the
                    // item are ignored.
                    gen_to_be_invoked.RefreshArmy(  );
                    
                
                
                // Returns 0 because RefreshArmy has no result and nothing is pushed.
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the hero info. GetObject converts the Lua value, and the explicit
                // cast throws InvalidCastException if the result is some other type; the catch
                // reports that as a Lua error before SetData is called.
                PlayerHeroInfo heroInfo = (PlayerHeroInfo)translator.GetObject(L, 2, typeof(PlayerHeroInfo));
                
                    // Unlike the constructor, this path checks neither the argument count nor the
                    // type first; a wrong argument surfaces only as an exception from the
                    // conversion, the cast or SetData itself.
                    gen_to_be_invoked.SetData( heroInfo );
                    
                
                
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destroy(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Destroy is exposed like any other method. After it runs, the Lua handle still
                // refers to the same C# object, so later calls and field reads through that handle
                // reach whatever state Destroy left behind.
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.Destroy(  );
                    
                
                
                // Nothing is pushed for Destroy either.
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        

		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isSelected(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // isSelected is pushed with lua_pushboolean, so Lua sees a plain true or false
                // value and not a C# object handle.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isSelected);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This return of 1 sits after the try block and is reached only when the push
            // succeeded; on an exception the catch has already returned through luaL_error.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_transform(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Object-typed fields are pushed through the translator; the getter pushes
                // whatever reference the field holds at the moment of the read, and the wrapper
                // keeps no cached copy of it.
                translator.Push(L, gen_to_be_invoked.transform);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Reading gameObject does not derive it from transform; it returns the separately
                // stored field, which a setter call can change on its own.
                translator.Push(L, gen_to_be_invoked.gameObject);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_select(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // The select field holds a UISprite, as its setter's cast shows; the getter pushes
                // that field's current value.
                translator.Push(L, gen_to_be_invoked.select);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroIcon(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.heroIcon);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroQuality(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.heroQuality);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroNameTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.heroNameTxt);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroLevelTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.heroLevelTxt);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_slider(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Like every object getter here, it reads the field at call time, so a value
                // stored through the matching setter is what the next read returns.
                translator.Push(L, gen_to_be_invoked.slider);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroFightingPowerTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.heroFightingPowerTxt);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_movementTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.movementTxt);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_leadershipTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.leadershipTxt);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Label_bearload_C1(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Label_bearload_C1);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bgBtn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.bgBtn);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_armies(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // armies holds an ArmyItem array, as the setter's cast shows; the getter pushes
                // that array field as it currently stands.
                translator.Push(L, gen_to_be_invoked.armies);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        

		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isSelected(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false and every other
                // value gives true. So item.isSelected = 0 stores true, and item.isSelected = nil
                // stores false; this conversion itself never raises an error.
                gen_to_be_invoked.isSelected = LuaAPI.lua_toboolean(L, 2);
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because they leave no value for Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_transform(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value; if the converted object is not a Transform the cast
                // throws before the assignment, so the field keeps its old value and Lua gets an
                // error.
                gen_to_be_invoked.transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Only the stored reference changes; the wrapper does not keep gameObject and
                // transform consistent, so Lua can set them to unrelated objects.
                gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_select(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // The value must convert to a UISprite, or the assignment is abandoned with a Lua
                // error and the field stays as it was.
                gen_to_be_invoked.select = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroIcon(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // heroIcon's cast target is UISprite_Icon, not the UISprite used for select and
                // heroQuality, so values are checked against that type.
                gen_to_be_invoked.heroIcon = (UISprite_Icon)translator.GetObject(L, 2, typeof(UISprite_Icon));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroQuality(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.heroQuality = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroNameTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // Six setters here cast to UILabel: this one and those for heroLevelTxt,
                // heroFightingPowerTxt, movementTxt, leadershipTxt and Label_bearload_C1; they
                // differ only in the field they write.
                gen_to_be_invoked.heroNameTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroLevelTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.heroLevelTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_slider(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // slider is the only field converted to UISlider.
                gen_to_be_invoked.slider = (UISlider)translator.GetObject(L, 2, typeof(UISlider));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroFightingPowerTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.heroFightingPowerTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_movementTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.movementTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_leadershipTxt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.leadershipTxt = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Label_bearload_C1(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Label_bearload_C1 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bgBtn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // bgBtn is converted to UIButton; replacing it only swaps the stored reference and
                // does not touch the button previously stored.
                gen_to_be_invoked.bgBtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_armies(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                QuickOutCityDialog.HeroListItem gen_to_be_invoked = (QuickOutCityDialog.HeroListItem)translator.FastGetCSObj(L, 1);
                // The whole array reference is replaced in one assignment; this wrapper neither
                // copies elements nor merges them into the array previously stored in armies.
                gen_to_be_invoked.armies = (QuickOutCityDialog.HeroListItem.ArmyItem[])translator.GetObject(L, 2, typeof(QuickOutCityDialog.HeroListItem.ArmyItem[]));
            }
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after a successful assignment; a failed conversion or cast has already
            // raised a Lua error in the catch above.
            return 0;
        }
    }
}
