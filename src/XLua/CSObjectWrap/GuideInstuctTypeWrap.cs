/*
 * Binds the GuideInstuctType enum for Lua use with xLua. __Register fills the type's class table
 * with 19 named values, including one named Count, plus a __CastFrom converter. It also registers
 * an instance metatable that has no members. __CastFrom maps its first argument, either an integer
 * or one of those 19 names, to the enum value and pushes it. Any other type of argument, or any
 * unlisted string, raises a Lua error instead. The registered names and the string branches are
 * written out separately, so they must be edited together.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    
    public class GuideInstuctTypeWrap 
    {
	    private static LuaDLL.lua_CSFunction castFromFunction = null;
			
        public GuideInstuctTypeWrap() 
        {
			
			
		}
        
        
		/// <summary>
		/// Every step here works on the translator tied to the Lua state L. Calling it for one
		/// state does not affect any other state.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With all counts at zero, this pair leaves instances with an empty metatable. The
            // values are read only from the class table.
            Utils.BeginObjectRegister(typeof(GuideInstuctType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GuideInstuctType), L, translator, null, null, null, null, null);

            // The 20 matches the 19 RegisterObject entries plus __CastFrom. A new member needs
            // this count raised, an entry here and a branch in __CastFrom.
            Utils.BeginClassRegister(typeof(GuideInstuctType), L, null, 20, 0, 0);
            // Each entry stores an enum value under a Lua key. The key string and the member are
            // matched only by hand, so check both when renaming.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Base", GuideInstuctType.Base);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Click", GuideInstuctType.Click);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Finger", GuideInstuctType.Finger);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shield", GuideInstuctType.Shield);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tips", GuideInstuctType.Tips);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoveCamera", GuideInstuctType.MoveCamera);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AddFakeHero", GuideInstuctType.AddFakeHero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AddFakeResource", GuideInstuctType.AddFakeResource);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AddFakeTreasureChest", GuideInstuctType.AddFakeTreasureChest);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AddFakeMonster", GuideInstuctType.AddFakeMonster);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AddFakeReward", GuideInstuctType.AddFakeReward);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AddFakeHeroInfo", GuideInstuctType.AddFakeHeroInfo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Drop", GuideInstuctType.Drop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arrow", GuideInstuctType.Arrow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FollowTile", GuideInstuctType.FollowTile);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SetPath", GuideInstuctType.SetPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SelectBuilding", GuideInstuctType.SelectBuilding);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FindMonster", GuideInstuctType.FindMonster);
            // Count is registered like any other member, so Lua can read it and __CastFrom accepts
            // it by name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", GuideInstuctType.Count);
			
            // The converter is stored in the same class table as the values, under the name
            // __CastFrom.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(GuideInstuctType), L, translator);
        }

		/// <summary>
		/// Required so the static method can be handed to the Lua C library as a native callback in
		/// ahead-of-time builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument counts. When it is absent, its type is neither number nor
            // string, so the call raises the error at the end.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is truncated to a byte before the enum cast, so 256 gives 0 and 275
                // gives 19. No check is made that the value matches a declared member.
                translator.PushGuideInstuctType(L, (GuideInstuctType)(byte)(long)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                 // The tests run in order and stop at the first match. With 19 distinct names, the
                 // order affects only the number of comparisons.
                 if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Base"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Base);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Click"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Click);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Finger"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Finger);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shield"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Shield);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tips"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Tips);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MoveCamera"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.MoveCamera);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AddFakeHero"))
                {
                    // "AddFakeHero" is matched on the seventh comparison, after the six names
                    // above it have failed.
                    translator.PushGuideInstuctType(L, GuideInstuctType.AddFakeHero);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AddFakeResource"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.AddFakeResource);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AddFakeTreasureChest"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.AddFakeTreasureChest);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AddFakeMonster"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.AddFakeMonster);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AddFakeReward"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.AddFakeReward);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AddFakeHeroInfo"))
                {
                    // Reached only after 11 failed comparisons. The string path gets slower the
                    // further down a name sits.
                    translator.PushGuideInstuctType(L, GuideInstuctType.AddFakeHeroInfo);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Drop"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Drop);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Arrow"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.Arrow);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FollowTile"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.FollowTile);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SetPath"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.SetPath);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SelectBuilding"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.SelectBuilding);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FindMonster"))
                {
                    translator.PushGuideInstuctType(L, GuideInstuctType.FindMonster);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count"))
                {
                    // The final name needs all 19 comparisons, which is the longest successful
                    // path.
                    translator.PushGuideInstuctType(L, GuideInstuctType.Count);
                }
                 else
                {
                    // Any string not listed lands here, including a number written as text, such
                    // as "5".
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GuideInstuctType!");
                }
            }
            else
            {
				// Booleans, tables, nil and userdata take this path, including an enum value that
				// has already been converted.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for GuideInstuctType! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed value is the call's result.
            return 1;
        }
    }

}
