/*
 * Exposes ActivityComponent to Lua through xLua. __Register fills the instance tables with 21
 * methods, 22 getters and 20 setters, then builds a class table with a constructor and four
 * constants. Every callback follows one path: find the ObjectTranslator for the Lua state, take
 * the component from stack slot 1, convert any later slots to the C# parameter types, call the
 * member, push any result and return the number of values pushed. A CLR exception is caught inside
 * the callback and raised as a Lua error prefixed "c# exception:". __Register has to run on a
 * state before Lua can reach any of these names there.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System.Collections.Generic;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and one registration method, with no fields of its own. Every
    /// read and write goes to the ActivityComponent instance Lua passes in, so two Lua references
    /// to the same component see the same values.
    /// </summary>
    public class ActivityComponentWrap 
    {
        /// <summary>
        /// Registers everything Lua can reach on ActivityComponent for state L. The instance phase
        /// (BeginObjectRegister to EndObjectRegister) is opened and closed before the class phase
        /// (BeginClassRegister to EndClassRegister), and each Begin is paired with its End.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator bound to this Lua state converts between Lua values and C# objects.
			// Each static callback below repeats this lookup, because it receives nothing but the
			// state pointer.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ActivityComponent);
            // The counts 21, 22 and 20 equal the method, getter and setter registrations that
            // follow. When a member is added to or removed from those lists, change the matching
            // number here as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 21, 22, 20, -1);
			
			
            
			
			
			
			
			
            // The string is the name Lua uses, as in component:Initialize(), and the delegate is
            // the callback that runs. Lua code sees only the string, so renaming the C# member
            // changes nothing for Lua unless this string changes too.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyComponent", _m_DestroyComponent);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivityList", _m_GetActivityList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivity", _m_GetActivity);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivityDigestByType", _m_GetActivityDigestByType);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetOutActivityDigestByType", _m_GetOutActivityDigestByType);
            // GetActivityRewards and GetActivityRewardsByLevel are separate Lua names with
            // separate callbacks: the first takes one argument and the second takes two.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivityRewards", _m_GetActivityRewards);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivityRewardsByLevel", _m_GetActivityRewardsByLevel);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllMark", _m_GetAllMark);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFightPowerRank", _m_GetFightPowerRank);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPeriodicActivityInfo", _m_GetPeriodicActivityInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPeriodicActivityRank", _m_GetPeriodicActivityRank);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSpecialsGiftList", _m_GetSpecialsGiftList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRankJson", _m_GetRankJson);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPeriodicRankJson", _m_GetPeriodicRankJson);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSpecialGiftInfo", _m_GetSpecialGiftInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSpecialsGiftKeyList", _m_GetSpecialsGiftKeyList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivityInfoByHttp", _m_GetActivityInfoByHttp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSpecialsGiftInfoByHttp", _m_GetSpecialsGiftInfoByHttp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BuySevenDayItem", _m_BuySevenDayItem);
            // The key keeps the spelling "Recieve" from the C# member, and Lua scripts must use
            // that exact string to reach the callback.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRecieveSevenDayItemSoldState", _m_OnRecieveSevenDayItemSoldState);
            
			
			
			
			
			
            // Getters are listed here for 22 names but setters below for only 20. isHaveTips and
            // Type get no setter, so this registration offers Lua no way to assign them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isHaveTips", _g_get_isHaveTips);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PeriodicActivityTime", _g_get_PeriodicActivityTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PeriodicActivityScore", _g_get_PeriodicActivityScore);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PeriodicActivityId", _g_get_PeriodicActivityId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            // The collection-typed members (activityDigestList, outActivityDigestList,
            // activityInfoMap, rankMap, activityDetailMap, specialsGiftKeyList,
            // periodicActivityRankMap) are handed to Lua through translator.Push instead of a
            // primitive push.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activityDigestList", _g_get_activityDigestList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "outActivityDigestList", _g_get_outActivityDigestList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activityInfoMap", _g_get_activityInfoMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rankMap", _g_get_rankMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activityDetailMap", _g_get_activityDetailMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "specialsGiftKeyList", _g_get_specialsGiftKeyList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fightPowerCount", _g_get_fightPowerCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "selfRank", _g_get_selfRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "selfFight", _g_get_selfFight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsShowFirstRechargeTips", _g_get_IsShowFirstRechargeTips);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsShowFirestRechargePoint", _g_get_IsShowFirestRechargePoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsShowEveryDayGiftPoint", _g_get_IsShowEveryDayGiftPoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "periodicActivityRankMap", _g_get_periodicActivityRankMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "selfPeriodicRank", _g_get_selfPeriodicRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "selfPeriodicScore", _g_get_selfPeriodicScore);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "specialsGiftMineEndTime", _g_get_specialsGiftMineEndTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sevenDayItemSoldState", _g_get_sevenDayItemSoldState);
            
			// Each setter below reads the new value from stack slot 2 and assigns it to the
			// component. This wrapper adds no range or null check of its own.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PeriodicActivityTime", _s_set_PeriodicActivityTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PeriodicActivityScore", _s_set_PeriodicActivityScore);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PeriodicActivityId", _s_set_PeriodicActivityId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activityDigestList", _s_set_activityDigestList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "outActivityDigestList", _s_set_outActivityDigestList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activityInfoMap", _s_set_activityInfoMap);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rankMap", _s_set_rankMap);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activityDetailMap", _s_set_activityDetailMap);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "specialsGiftKeyList", _s_set_specialsGiftKeyList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fightPowerCount", _s_set_fightPowerCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "selfRank", _s_set_selfRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "selfFight", _s_set_selfFight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsShowFirstRechargeTips", _s_set_IsShowFirstRechargeTips);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsShowFirestRechargePoint", _s_set_IsShowFirestRechargePoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsShowEveryDayGiftPoint", _s_set_IsShowEveryDayGiftPoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "periodicActivityRankMap", _s_set_periodicActivityRankMap);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "selfPeriodicRank", _s_set_selfPeriodicRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "selfPeriodicScore", _s_set_selfPeriodicScore);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "specialsGiftMineEndTime", _s_set_specialsGiftMineEndTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sevenDayItemSoldState", _s_set_sevenDayItemSoldState);
            
			// Closes the instance registration. The null arguments leave this call's optional
			// hooks unset.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as its constructor, so
		    // ActivityComponent(actor) in Lua runs that callback. The last two counts are 0
		    // because no static getters or setters are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
			// The four constants are published on the class table under their C# names. Each
			// expression is read once, when this registration runs.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ACTIVITY_SUC", ActivityComponent.ERR_ACTIVITY_SUC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ACTIVITY_STATE_ERR", ActivityComponent.ERR_ACTIVITY_STATE_ERR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ACTIVITY_REWARD_ERR", ActivityComponent.ERR_ACTIVITY_REWARD_ERR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HTTP_MAX_RETRY_NUM", ActivityComponent.HTTP_MAX_RETRY_NUM);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		/// <summary>
		/// Constructor entry point for Lua. Only one shape is accepted: exactly two values on the
		/// stack, with the value at index 2 assignable to ActorBase. For example, a stack of three
		/// values, or a string at index 2, skips the branch and ends in the invalid-arguments error
		/// below.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<ActorBase>(L, 2))
				{
					// The conversion runs only after the Assignable check has passed, so the cast
					// is to the type that was just tested.
					ActorBase _actor = (ActorBase)translator.GetObject(L, 2, typeof(ActorBase));
					
					ActivityComponent __cl_gen_ret = new ActivityComponent(_actor);
					// The new component goes back to Lua as the single result, which is why the
					// branch returns 1.
					translator.Push(L, __cl_gen_ret);
				    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception from the conversion or from the ActivityComponent constructor
				// becomes a Lua error carrying the exception's ToString text, so it does not
				// propagate out of the native callback.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the stack shape did not match. No component is created in that
            // case.
            return LuaAPI.luaL_error(L, "invalid arguments to ActivityComponent constructor!");
            
        }
		
		
        
		/// <summary>
		/// Lua form: component:Initialize(). The bool result is pushed as a Lua boolean, and
		/// returning 1 makes it the call's only return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj reads the receiver from slot 1, where Lua's colon syntax places the
                // object. A dot call must pass the component explicitly as the first argument to
                // reach the same slot.
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    bool gen_ret = gen_to_be_invoked.Initialize(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                // An exception from Initialize reaches Lua as an error whose text is "c#
                // exception:" followed by the exception's ToString, which includes its type and
                // message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:DestroyComponent(). The member returns nothing, so the callback
        /// reports 0 results and the Lua call yields no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DestroyComponent(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // The wrapper only forwards the call. What destroying does to the component's
                    // state is decided inside DestroyComponent.
                    gen_to_be_invoked.DestroyComponent(  );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetActivityList(), with no arguments and no return value. Whatever
        /// this produces has to be read back through other members, because nothing is pushed here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActivityList(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.GetActivityList(  );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetActivity(type). No result is pushed, so the Lua call returns
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActivity(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with xlua_touint because the parameter is uint. The value goes
                // straight to GetActivity without any check here.
                uint _type = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.GetActivity( _type );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetActivityDigestByType(type) with a uint type. The
        /// ActivityDigestInfo the member returns is pushed as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActivityDigestByType(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                uint _type = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    
                    ActivityDigestInfo gen_ret = gen_to_be_invoked.GetActivityDigestByType( _type );
                    // The translator pushes the returned object, so Lua gets a handle to that
                    // ActivityDigestInfo; a null result becomes nil.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors the callback above but targets GetOutActivityDigestByType. Argument conversion
        /// from slot 2 and pushing of the ActivityDigestInfo result are the same.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOutActivityDigestByType(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                uint _type = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    
                    ActivityDigestInfo gen_ret = gen_to_be_invoked.GetOutActivityDigestByType( _type );
                    // One ActivityDigestInfo is pushed and 1 is returned, matching the single
                    // value placed on the stack.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetActivityRewards(type). The uint type from slot 2 is passed on,
        /// and nothing is pushed in return.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActivityRewards(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                uint _type = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.GetActivityRewards( _type );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetActivityRewardsByLevel(type, id), with arguments read by
        /// position. For example, component:GetActivityRewardsByLevel(3, 10) gives _type = 3 (uint,
        /// slot 2) and _id = 10 (int, slot 3); swapping them swaps the meanings.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActivityRewardsByLevel(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                uint _type = LuaAPI.xlua_touint(L, 2);
                // Slot 3 is read as an int while slot 2 is read as a uint, matching the two
                // parameter types of GetActivityRewardsByLevel.
                int _id = LuaAPI.xlua_tointeger(L, 3);
            
            
                
                {
                    
                    gen_to_be_invoked.GetActivityRewardsByLevel( _type, _id );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetAllMark(). It takes only the receiver and returns no value to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAllMark(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.GetAllMark(  );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetFightPowerRank(start). Unlike most type-like arguments here,
        /// start is read as a signed int from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFightPowerRank(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                int _start = LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    
                    // The call yields nothing to Lua. Rank data is exposed through members such as
                    // rankMap, selfRank and fightPowerCount, or through GetRankJson.
                    gen_to_be_invoked.GetFightPowerRank( _start );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetPeriodicActivityInfo(), with no arguments and no return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPeriodicActivityInfo(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.GetPeriodicActivityInfo(  );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetPeriodicActivityRank(start, end). Both bounds are uints, from
        /// slots 2 and 3 in that order; this wrapper does not check their relation, such as start
        /// above end.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPeriodicActivityRank(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                uint _start = LuaAPI.xlua_touint(L, 2);
                uint _end = LuaAPI.xlua_touint(L, 3);
            
            
                
                {
                    
                    // Returns 0 because the member returns nothing. Related values are exposed as
                    // periodicActivityRankMap, selfPeriodicRank and selfPeriodicScore.
                    gen_to_be_invoked.GetPeriodicActivityRank( _start, _end );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetSpecialsGiftList(). The receiver is the only input, and no value
        /// is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSpecialsGiftList(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.GetSpecialsGiftList(  );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetRankJson(type) with an int type. The FightPowerRankJson result is
        /// pushed, or nil if the member returns null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRankJson(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                int _type = LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    
                    FightPowerRankJson gen_ret = gen_to_be_invoked.GetRankJson( _type );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetPeriodicRankJson(rank). The int rank from slot 2 selects the
        /// entry, and the PeriodicActivityRankJson the member returns is pushed as the single
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPeriodicRankJson(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                int _rank = LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    
                    PeriodicActivityRankJson gen_ret = gen_to_be_invoked.GetPeriodicRankJson( _rank );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetSpecialGiftInfo(id). It takes an int id and pushes the returned
        /// SpecialsGiftJson, with null becoming nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSpecialGiftInfo(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    
                    SpecialsGiftJson gen_ret = gen_to_be_invoked.GetSpecialGiftInfo( _id );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetSpecialsGiftKeyList(). The member returns an int, pushed with
        /// xlua_pushinteger, so Lua receives a number here and not a list. The list itself is read
        /// through the specialsGiftKeyList getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSpecialsGiftKeyList(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    int gen_ret = gen_to_be_invoked.GetSpecialsGiftKeyList(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetActivityInfoByHttp(type). The uint type from slot 2 is forwarded,
        /// and the Lua call receives no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActivityInfoByHttp(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                uint _type = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    
                    // The callback returns as soon as the member returns. Any outcome the member
                    // produces later, for example after a request, is not passed back through this
                    // call.
                    gen_to_be_invoked.GetActivityInfoByHttp( _type );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:GetSpecialsGiftInfoByHttp(activeId), with activeId read as an int
        /// from slot 2. No value comes back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSpecialsGiftInfoByHttp(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                int _activeId = LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.GetSpecialsGiftInfoByHttp( _activeId );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:BuySevenDayItem(itemIndex). The int index from slot 2 is forwarded
        /// unchanged, and the call returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_BuySevenDayItem(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                int _itemIndex = LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.BuySevenDayItem( _itemIndex );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form: component:OnRecieveSevenDayItemSoldState(packet). Slot 2 must hold a value the
        /// translator can turn into a NetPacket.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRecieveSevenDayItemSoldState(RealStatePtr L)
        {
		    try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to NetPacket before the cast. An object of another
                // type makes the cast throw, and the catch turns that into a Lua error before the
                // member is called.
                NetPacket _packet = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));
            
            
                
                {
                    
                    gen_to_be_invoked.OnRecieveSevenDayItemSoldState( _packet );
                    
                    
                    
                    return 0;
                }
                
            
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter for isHaveTips, pushed as a Lua boolean. Getters return 1 after the try block
        /// because exactly one value has been pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isHaveTips(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                // The value is read when Lua indexes the field, so Lua always gets the current
                // state and not a value cached at registration.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isHaveTips);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PeriodicActivityTime, a uint pushed with xlua_pushuint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PeriodicActivityTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.PeriodicActivityTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PeriodicActivityScore, pushed as a uint in the same way as the time above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PeriodicActivityScore(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.PeriodicActivityScore);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PeriodicActivityId, a uint. It is paired with a setter below, so Lua can both
        /// read and assign it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PeriodicActivityId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.PeriodicActivityId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Type, pushed as an integer. It is read-only from Lua, because no setter is
        /// registered for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for activityDigestList, a List of ActivityDigestInfo according to the setter's
        /// cast. It is handed to Lua through translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_activityDigestList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.activityDigestList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for outActivityDigestList, the same element type as activityDigestList and pushed
        /// the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_outActivityDigestList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.outActivityDigestList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for activityInfoMap, which the setter casts as a Dictionary from uint to byte
        /// array.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_activityInfoMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.activityInfoMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for rankMap, a Dictionary from int to FightPowerRankJson according to the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_rankMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.rankMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for activityDetailMap, a Dictionary from uint to ActivityDetailJson according to
        /// the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_activityDetailMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.activityDetailMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for specialsGiftKeyList, a List of uint. This is the collection; the method
        /// GetSpecialsGiftKeyList returns an int instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_specialsGiftKeyList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.specialsGiftKeyList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for fightPowerCount, pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_fightPowerCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.fightPowerCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for selfRank, an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_selfRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.selfRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for selfFight, pushed as a uint, unlike the integer selfRank just above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_selfFight(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.selfFight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for IsShowFirstRechargeTips, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsShowFirstRechargeTips(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsShowFirstRechargeTips);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for IsShowFirestRechargePoint. The Lua name keeps the member's spelling "Firest"
        /// exactly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsShowFirestRechargePoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsShowFirestRechargePoint);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for IsShowEveryDayGiftPoint, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsShowEveryDayGiftPoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsShowEveryDayGiftPoint);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for periodicActivityRankMap, a Dictionary from int to PeriodicActivityRankJson
        /// according to the setter's cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_periodicActivityRankMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.periodicActivityRankMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for selfPeriodicRank, an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_selfPeriodicRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.selfPeriodicRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for selfPeriodicScore, pushed as a uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_selfPeriodicScore(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.selfPeriodicScore);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for specialsGiftMineEndTime, pushed as a uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_specialsGiftMineEndTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.specialsGiftMineEndTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for sevenDayItemSoldState, pushed as a uint. It is the last of the 22 getter
        /// callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_sevenDayItemSoldState(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.sevenDayItemSoldState);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for PeriodicActivityTime. Slot 1 holds the component and slot 2 holds the
        /// assigned value, converted with xlua_touint; setters return 0 because nothing is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PeriodicActivityTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PeriodicActivityTime = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for PeriodicActivityScore. It uses the same uint conversion as the time setter
        /// above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PeriodicActivityScore(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PeriodicActivityScore = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for PeriodicActivityId, read from slot 2 as a uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PeriodicActivityId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PeriodicActivityId = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for activityDigestList. The translator converts slot 2 to
        /// List&lt;ActivityDigestInfo&gt; and the result is cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_activityDigestList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                // If slot 2 cannot become this list type, the cast throws before the assignment.
                // The field keeps its old value and Lua gets an error.
                gen_to_be_invoked.activityDigestList = (System.Collections.Generic.List<ActivityDigestInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ActivityDigestInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for outActivityDigestList, converted and cast the same way as activityDigestList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_outActivityDigestList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.outActivityDigestList = (System.Collections.Generic.List<ActivityDigestInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ActivityDigestInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for activityInfoMap. Slot 2 must convert to Dictionary&lt;uint, byte[]&gt;, or
        /// the cast fails and the field is left unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_activityInfoMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.activityInfoMap = (System.Collections.Generic.Dictionary<uint, byte[]>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<uint, byte[]>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for rankMap, converted to Dictionary&lt;int, FightPowerRankJson&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_rankMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.rankMap = (System.Collections.Generic.Dictionary<int, FightPowerRankJson>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, FightPowerRankJson>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for activityDetailMap, converted to Dictionary&lt;uint, ActivityDetailJson&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_activityDetailMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.activityDetailMap = (System.Collections.Generic.Dictionary<uint, ActivityDetailJson>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<uint, ActivityDetailJson>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for specialsGiftKeyList, converted to List&lt;uint&gt; and cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_specialsGiftKeyList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.specialsGiftKeyList = (System.Collections.Generic.List<uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<uint>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for fightPowerCount, read from slot 2 with xlua_tointeger as an int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_fightPowerCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.fightPowerCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for selfRank, read as an int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_selfRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.selfRank = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for selfFight, read as a uint to match its getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_selfFight(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.selfFight = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for IsShowFirstRechargeTips. lua_toboolean follows Lua truthiness: only nil and
        /// false give false. Assigning 0 from Lua therefore stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsShowFirstRechargeTips(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsShowFirstRechargeTips = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for IsShowFirestRechargePoint, with the same truthiness rule. An empty Lua string
        /// also stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsShowFirestRechargePoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsShowFirestRechargePoint = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for IsShowEveryDayGiftPoint. Assigning nil stores false, and any number or table
        /// stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsShowEveryDayGiftPoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsShowEveryDayGiftPoint = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for periodicActivityRankMap. Slot 2 is converted to Dictionary&lt;int,
        /// PeriodicActivityRankJson&gt;, and a failed cast is reported as a Lua error with the
        /// field unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_periodicActivityRankMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.periodicActivityRankMap = (System.Collections.Generic.Dictionary<int, PeriodicActivityRankJson>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, PeriodicActivityRankJson>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for selfPeriodicRank, read as an int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_selfPeriodicRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.selfPeriodicRank = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for selfPeriodicScore, read as a uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_selfPeriodicScore(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.selfPeriodicScore = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for specialsGiftMineEndTime, read from slot 2 as a uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_specialsGiftMineEndTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.specialsGiftMineEndTime = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for sevenDayItemSoldState, read as a uint. It is the twentieth setter, matching
        /// the count given to BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_sevenDayItemSoldState(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActivityComponent gen_to_be_invoked = (ActivityComponent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sevenDayItemSoldState = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
