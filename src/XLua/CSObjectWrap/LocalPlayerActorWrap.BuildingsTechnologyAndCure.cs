/*
 * Lets Lua scripts call LocalPlayerActor methods. Each static function has the lua_CSFunction
 * shape and takes the raw Lua state. It finds the ObjectTranslator for that state, reads the
 * receiver from stack slot 1 and any arguments from the following slots, then calls the C# method
 * and pushes its result if it has one. The int each function returns tells Lua how many values
 * were pushed: 0 for the void calls and 1 for the ones that return a value. Exceptions thrown
 * while converting arguments or running the call are caught and reported to Lua as errors carrying
 * the exception text. SearchElements alone chooses between two argument shapes by counting stack
 * slots.
 */
namespace XLua.CSObjectWrap {
    using System;
    
    
    public partial class LocalPlayerActorWrap {

        /// <summary>
        /// The MonoPInvokeCallback attribute names the lua_CSFunction delegate type and marks this
        /// method as one that native Lua code calls back into. Ahead-of-time compiled builds need
        /// that mark to give the method a native entry point, so removing it breaks the binding
        /// there.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestBuildingInfos(System.IntPtr L) {
            try {
                // The translator is looked up from the state pointer on every call, so one static
                // callback can serve any Lua state the pool knows. It maps Lua userdata to C#
                // objects for the reads below.
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                // Slot 1 holds the receiver because Lua calls these as
                // actor:RequestBuildingInfos(), which passes the object first. If that slot holds
                // some other C# type, the cast throws InvalidCastException. A null receiver makes
                // the next line throw NullReferenceException. The catch reports both.
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                gen_to_be_invoked.RequestBuildingInfos(  );
                // Returning 0 means the call yields no values, so a Lua caller that assigns the
                // result gets nil.
                return 0;
            } catch(System.Exception gen_e) {
                // The message is built from the exception's ToString, which carries its type,
                // message and stack trace, behind a fixed prefix that marks it as a C# failure.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as RequestBuildingInfos: no arguments and no result. Lua learns nothing from
        /// this call about how the request went, except through an error when the C# method throws.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestAllianceInfo(System.IntPtr L) {
            // The translator lookup and receiver conversion sit inside the try too. A failure
            // there is reported exactly like one inside RequestAllianceInfo itself.
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                gen_to_be_invoked.RequestAllianceInfo(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one integer argument and hands the method's float result back to Lua as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTechnologyAddition(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                // Slot 2 is the first argument after the receiver; actor:GetTechnologyAddition(3)
                // puts 3 here.
                int int_type = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                
                    float gen_ret = gen_to_be_invoked.GetTechnologyAddition( int_type );
                    // lua_pushnumber widens the float to a Lua number. With the usual double
                    // lua_Number, a value like 0.1f arrives as a double close to, but not equal
                    // to, 0.1.
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    // The count returned must match what was pushed. Lua takes that many values
                    // from the top of the stack as results, so a larger count would hand back
                    // argument slots as results.
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a string and an integer in that order and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestHeroTroopInfos(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                // lua_tostring reads slot 2 as text. Following the Lua API, a number in that slot
                // is turned into its string form, so passing 5 yields "5".
                string str_type = LuaDLL.Lua.lua_tostring(L, 2);
                int int_type = LuaDLL.Lua.xlua_tointeger(L, 3);
                
                // Arguments are passed in stack order: slot 2 becomes the string, slot 3 the int.
                gen_to_be_invoked.RequestHeroTroopInfos( str_type, int_type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless request with no Lua result, built the same way as RequestBuildingInfos.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestMiracleStateInfos(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                gen_to_be_invoked.RequestMiracleStateInfos(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Three integer arguments read from slots 2, 3 and 4, no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestDeclarationList(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                // Position alone decides the mapping. actor:RequestDeclarationList(1, 20, 0) gives
                // 1, 20 and 0 to the first, second and third parameters.
                int int_type = LuaDLL.Lua.xlua_tointeger(L, 2);
                int int_type_1 = LuaDLL.Lua.xlua_tointeger(L, 3);
                int int_type_2 = LuaDLL.Lua.xlua_tointeger(L, 4);
                
                gen_to_be_invoked.RequestDeclarationList( int_type, int_type_1, int_type_2 );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an enum followed by two unsigned integers; nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestMiracleToken(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                // translator.Get with an out parameter converts slot 2 into a CommentActionType
                // through the translator, unlike the raw numeric reads that follow.
                CommentActionType _Action_type;translator.Get(L, 2, out _Action_type);
                // xlua_touint reads slots 3 and 4 as unsigned 32-bit values for the two uint
                // parameters.
                uint uint_type = LuaDLL.Lua.xlua_touint(L, 3);
                uint uint_type_1 = LuaDLL.Lua.xlua_touint(L, 4);
                
                gen_to_be_invoked.RequestMiracleToken( _Action_type, uint_type, uint_type_1 );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a string and two Lua functions, which become C# delegates passed on to
        /// RequestDeclarationByHttpGet.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestDeclarationByHttpGet(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                string str_type = LuaDLL.Lua.lua_tostring(L, 2);
                // GetDelegate wraps the Lua value in slot 3 as an Action<string>, so when the C#
                // side invokes it, the Lua function runs with that string. Slot 4 becomes a
                // parameterless Action the same way.
                System.Action<string> succeedCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                System.Action failedCallback = translator.GetDelegate<System.Action>(L, 4);
                
                // Nothing is pushed, so results reach Lua only through the two callbacks, never
                // through this function's return value.
                gen_to_be_invoked.RequestDeclarationByHttpGet( str_type, succeedCallback, failedCallback );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Widest argument list in this group: a string, an enum, a JsonData object and two
        /// callbacks, read from slots 2 to 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestDeclarationByHttpPost(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                string str_type = LuaDLL.Lua.lua_tostring(L, 2);
                CommentActionType _Action_type;translator.Get(L, 3, out _Action_type);
                // GetObject is asked for a LitJson.JsonData from slot 4, and the cast gives it the
                // parameter's type. If the object has another type, the cast throws and the catch
                // reports it.
                LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 4, typeof(LitJson.JsonData));
                // The success delegate takes a string and a CommentActionType, so the Lua function
                // receives two arguments in that order.
                System.Action<string, CommentActionType> succeedCallback = translator.GetDelegate<System.Action<string, CommentActionType>>(L, 5);
                System.Action failedCallback = translator.GetDelegate<System.Action>(L, 6);
                
                gen_to_be_invoked.RequestDeclarationByHttpPost( str_type, _Action_type, _data, succeedCallback, failedCallback );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between two call shapes by argument count, then forwards to the same
        /// five-parameter SearchElements.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SearchElements(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
            
                // lua_gettop counts every value on the stack, including the receiver.
                // actor:SearchElements(a, b, c, d, e) gives 6; with four arguments it gives 5.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The six-slot form needs all five arguments to be numbers. A numeric-looking
                // string fails the LUA_TNUMBER test because lua_type reports it as a string, so
                // the call drops through.
                if(gen_param_count == 6&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    int int_type = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int int_type_1 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int int_type_2 = LuaDLL.Lua.xlua_tointeger(L, 4);
                    // Slot 5 is read unsigned, while slots 2 to 4 and 6 are signed, matching
                    // SearchElements' parameter types.
                    uint uint_type = LuaDLL.Lua.xlua_touint(L, 5);
                    int int_type_3 = LuaDLL.Lua.xlua_tointeger(L, 6);
                    
                    gen_to_be_invoked.SearchElements( int_type, int_type_1, int_type_2, uint_type, int_type_3 );
                    
                    
                    
                    return 0;
                }
                // With one argument fewer, slots 2 to 5 face the same number checks. The last
                // parameter then gets 0 below.
                if(gen_param_count == 5&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    int int_type = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int int_type_1 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int int_type_2 = LuaDLL.Lua.xlua_tointeger(L, 4);
                    uint uint_type = LuaDLL.Lua.xlua_touint(L, 5);
                    
                    // The literal 0 fills the omitted fifth parameter: actor:SearchElements(1, 2,
                    // 3, 7) calls SearchElements(1, 2, 3, 7, 0).
                    gen_to_be_invoked.SearchElements( int_type, int_type_1, int_type_2, uint_type, 0 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither branch matched, such as a count other than 5 or 6 or a
            // non-number argument. The message names the method, so the Lua side can tell an
            // argument mismatch from the exception text reported by the catch.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LocalPlayerActor.SearchElements!");
        }
        
        /// <summary>
        /// No arguments and no result, like the other parameterless Request calls here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestCastleBuffInfos(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                gen_to_be_invoked.RequestCastleBuffInfos(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts a BuildingType argument and returns a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsYieldAccelerateByItem(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                    bool gen_ret = gen_to_be_invoked.IsYieldAccelerateByItem( _type );
                    // lua_pushboolean gives Lua a real boolean, so the caller sees true or false,
                    // not 1 or 0.
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless getter whose int result goes back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetMaxOutCastleNum(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    int gen_ret = gen_to_be_invoked.GetMaxOutCastleNum(  );
                    // xlua_pushinteger pushes the int as a Lua integer value. The count getters
                    // below push their results the same way.
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless getter returning an int, built like GetMaxOutCastleNum.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetCurrentOutCastleNum(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    int gen_ret = gen_to_be_invoked.GetCurrentOutCastleNum(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless check; the boolean result goes to Lua through lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CheckHaveCanMoveHero(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    bool gen_ret = gen_to_be_invoked.CheckHaveCanMoveHero(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless int getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetInCastleNum(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    int gen_ret = gen_to_be_invoked.GetInCastleNum(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless int getter, same shape as GetInCastleNum.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHealthyHeroNum(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    int gen_ret = gen_to_be_invoked.GetHealthyHeroNum(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns a List of Panda.Packet.GM_Announcement, which needs the translator to push it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetAnnouncementList(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    System.Collections.Generic.List<Panda.Packet.GM_Announcement> gen_ret = gen_to_be_invoked.GetAnnouncementList(  );
                    // A list has no Lua primitive form, unlike the int, float and bool results
                    // elsewhere. So the generic translator.Push decides how it appears in Lua.
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same return type and push path as GetAnnouncementList, differing only in the C# method
        /// called.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetNewAnnouncementList(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    System.Collections.Generic.List<Panda.Packet.GM_Announcement> gen_ret = gen_to_be_invoked.GetNewAnnouncementList(  );
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Boolean check with no arguments. The per-hero form CheckHeroUpgradePhase follows.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CheckAllHeroUpgradePhase(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    bool gen_ret = gen_to_be_invoked.CheckAllHeroUpgradePhase(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CheckHeroUpgradePhase(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                // heroId from slot 2 is the only argument; the form above takes none.
                int heroId = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                    bool gen_ret = gen_to_be_invoked.CheckHeroUpgradePhase( heroId );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless boolean check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_HasHeroCanLevelUp(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    bool gen_ret = gen_to_be_invoked.HasHeroCanLevelUp(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless boolean check, same shape as HasHeroCanLevelUp.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_HasHeroCanEquipSkill(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    bool gen_ret = gen_to_be_invoked.HasHeroCanEquipSkill(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts a BuildingType argument and returns a BuildingInfo object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetBuildingInfoByType(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                    BuildingInfo gen_ret = gen_to_be_invoked.GetBuildingInfoByType( _type );
                    // BuildingInfo is pushed through the translator, like the announcement lists,
                    // because it is not a number, string or boolean.
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One unsigned argument from slot 2, no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_BuyVipBuildQueueTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                uint uint_type = LuaDLL.Lua.xlua_touint(L, 2);
                
                gen_to_be_invoked.BuyVipBuildQueueTime( uint_type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One of four building calls that take only a BuildingType from slot 2 and return nothing.
        /// Only the C# method each calls differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestUpgradeBuilding(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                gen_to_be_invoked.RequestUpgradeBuilding( _type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the BuildingType from slot 2 and passes it to RequestPayToFastUpgrade.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPayToFastUpgrade(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                gen_to_be_invoked.RequestPayToFastUpgrade( _type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the BuildingType from slot 2 and passes it to RequestFreeToSkipUpgrade.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestFreeToSkipUpgrade(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                gen_to_be_invoked.RequestFreeToSkipUpgrade( _type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the BuildingType from slot 2 and passes it to RequestPayToSkipUpgrade.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPayToSkipUpgrade(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                gen_to_be_invoked.RequestPayToSkipUpgrade( _type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts a BuildingType argument and returns a float as a Lua number, as
        /// GetTechnologyToMineYieldAddtion does below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTechnologyLimitAddtion(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                    float gen_ret = gen_to_be_invoked.GetTechnologyLimitAddtion( _type );
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same conversion and push as GetTechnologyLimitAddtion; only the called method differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTechnologyToMineYieldAddtion(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType _type;translator.Get(L, 2, out _type);
                
                    float gen_ret = gen_to_be_invoked.GetTechnologyToMineYieldAddtion( _type );
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Integer argument from slot 2, float result pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTroopRecoverTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                int _Tierlv = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                    float gen_ret = gen_to_be_invoked.GetTroopRecoverTime( _Tierlv );
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Integer argument in, integer result out through xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetUpperLimitRecruitedTroopCount(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                int _level = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                    int gen_ret = gen_to_be_invoked.GetUpperLimitRecruitedTroopCount( _level );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a BuildingType and two integers: the enum goes through translator.Get, the counts
        /// through xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestRecruitTroop(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType pCastleBuildingType;translator.Get(L, 2, out pCastleBuildingType);
                int pTierlevel = LuaDLL.Lua.xlua_tointeger(L, 3);
                int pAmount = LuaDLL.Lua.xlua_tointeger(L, 4);
                
                // Order follows the stack: slot 2 gives the building type, slot 3 the tier level,
                // slot 4 the amount.
                gen_to_be_invoked.RequestRecruitTroop( pCastleBuildingType, pTierlevel, pAmount );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One integer argument from slot 2 and no result; RequestTroopStock below has the same
        /// shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestBuyTroopStock(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                int pTierlv = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.RequestBuyTroopStock( pTierlv );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One integer argument from slot 2 and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestTroopStock(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                int pTierlv = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.RequestTroopStock( pTierlv );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts a BuildingType argument and returns a float, like
        /// GetTechnologyTroopLimitAddtion below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTechnologyTroopRecoverAddtion(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType type;translator.Get(L, 2, out type);
                
                    float gen_ret = gen_to_be_invoked.GetTechnologyTroopRecoverAddtion( type );
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts a BuildingType argument and returns a float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTechnologyTroopLimitAddtion(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                BuildingType type;translator.Get(L, 2, out type);
                
                    float gen_ret = gen_to_be_invoked.GetTechnologyTroopLimitAddtion( type );
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an integer from slot 2 and returns an int. The next function, whose name differs
        /// by one letter, takes no argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetWarHallTroopNumber(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                int pTierLv = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                    int gen_ret = gen_to_be_invoked.GetWarHallTroopNumber( pTierLv );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless, unlike GetWarHallTroopNumber above, which needs an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetWarHallTroopsNumber(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                
                    int gen_ret = gen_to_be_invoked.GetWarHallTroopsNumber(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless request with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestCheckCureHero(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                gen_to_be_invoked.RequestCheckCureHero(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless request with no result, same shape as RequestCheckCureHero.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestCheckCureTroop(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                gen_to_be_invoked.RequestCheckCureTroop(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// One unsigned integer from slot 2, read with xlua_touint, and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestCureHero(System.IntPtr L) {
            try {
                ObjectTranslator translator = (ObjectTranslator)(ObjectTranslatorPool.Instance.Find(L));
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)(translator.FastGetCSObj(L, 1));
                // The value is converted as an unsigned 32-bit integer to match RequestCureHero's
                // uint parameter.
                uint pHeroMiracleActivityId = LuaDLL.Lua.xlua_touint(L, 2);
                
                gen_to_be_invoked.RequestCureHero( pHeroMiracleActivityId );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
