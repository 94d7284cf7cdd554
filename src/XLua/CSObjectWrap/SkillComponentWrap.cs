/*
 * Exposes SkillComponent to Lua through xLua: __Register fills the type's method, getter and
 * setter tables with the static callbacks below, and binds __CreateInstance as the constructor of
 * the class table. Every callback takes the same path. It finds the ObjectTranslator for the
 * calling Lua state, reads the receiver from stack slot 1 and converts the remaining slots into C#
 * arguments. It then calls the SkillComponent member, pushes any result and returns how many
 * values it pushed. Each callback catches exceptions and turns them into Lua errors. The wrapper
 * itself holds no fields, so all state lives in the SkillComponent instances.
 */
using System;
using System.Collections.Generic;
using XLua;
using appframework;
using frame;
using frame.Result;
using LevelManager;
using LuaInterface;
using RVO;
using Skill;
using UnityEngine;
using AnimationFramework;
using generic;
using logic;
using ResultBase=appframework.ResultBase;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Contains only static callbacks and no fields, so the same functions serve every
    /// SkillComponent instance and every Lua state that registers it.
    /// </summary>
    public class SkillComponentWrap
    {
        /// <summary>
        /// Must run for a Lua state before that state's Lua code indexes a SkillComponent, because
        /// it builds the tables that the lookups use. Lua finds members by the exact strings given
        /// here, so changing a string renames the member on the Lua side while the C# member stays
        /// the same.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// Each Lua state has its own translator, so the one bound to L is the one used for the
			// whole registration.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SkillComponent);
			// The counts 0, 26, 9 and 3 match what is registered below: no meta-methods, 26
			// methods, 9 getters and 3 setters. Update them together when members are added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 26, 9, 3, -1);
			// Method entries. Lua calls these with colon syntax such as comp:CastSkill(id), which
			// places the component at stack index 1 in every callback.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckForSyncResult", new XLua.LuaDLL.lua_CSFunction(_m_CheckForSyncResult));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitializeToSnapShotRecoveredState", new XLua.LuaDLL.lua_CSFunction(_m_InitializeToSnapShotRecoveredState));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Encrypt", new XLua.LuaDLL.lua_CSFunction(_m_Encrypt));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Decrypt", new XLua.LuaDLL.lua_CSFunction(_m_Decrypt));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetupComponent", new XLua.LuaDLL.lua_CSFunction(_m_SetupComponent));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyComponent", new XLua.LuaDLL.lua_CSFunction(_m_DestroyComponent));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetupSkills", new XLua.LuaDLL.lua_CSFunction(_m_SetupSkills));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Preload", new XLua.LuaDLL.lua_CSFunction(_m_Preload));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomSkill", new XLua.LuaDLL.lua_CSFunction(_m_GetRandomSkill));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkillCount", new XLua.LuaDLL.lua_CSFunction(_m_GetSkillCount));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkill", new XLua.LuaDLL.lua_CSFunction(_m_GetSkill));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkillCDRound", new XLua.LuaDLL.lua_CSFunction(_m_GetSkillCDRound));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkillCDRoundBySlot", new XLua.LuaDLL.lua_CSFunction(_m_GetSkillCDRoundBySlot));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetCount", new XLua.LuaDLL.lua_CSFunction(_m_GetTargetCount));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckConditionBySlot", new XLua.LuaDLL.lua_CSFunction(_m_CheckConditionBySlot));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCondition", new XLua.LuaDLL.lua_CSFunction(_m_CheckCondition));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CastSkill", new XLua.LuaDLL.lua_CSFunction(_m_CastSkill));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CastSkillBySlot", new XLua.LuaDLL.lua_CSFunction(_m_CastSkillBySlot));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySkill", new XLua.LuaDLL.lua_CSFunction(_m_PlaySkill));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Defend", new XLua.LuaDLL.lua_CSFunction(_m_Defend));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkillIdBySlot", new XLua.LuaDLL.lua_CSFunction(_m_GetSkillIdBySlot));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkillBySlot", new XLua.LuaDLL.lua_CSFunction(_m_GetSkillBySlot));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsCastingSkill", new XLua.LuaDLL.lua_CSFunction(_m_IsCastingSkill));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSkill", new XLua.LuaDLL.lua_CSFunction(_m_UpdateSkill));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectTarget", new XLua.LuaDLL.lua_CSFunction(_m_SelectTarget));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateComponent", new XLua.LuaDLL.lua_CSFunction(_m_UpdateComponent));
            
			// Getter entries. A property read such as comp.CurrentSkill runs the matching _g_get_
			// callback with the component at index 1 and returns the single value it pushes.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bNeedPreload", new XLua.LuaDLL.lua_CSFunction(_g_get_bNeedPreload));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Targets", new XLua.LuaDLL.lua_CSFunction(_g_get_Targets));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetTileID", new XLua.LuaDLL.lua_CSFunction(_g_get_TargetTileID));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DefaultSkill", new XLua.LuaDLL.lua_CSFunction(_g_get_DefaultSkill));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DefaultCriticalSkill", new XLua.LuaDLL.lua_CSFunction(_g_get_DefaultCriticalSkill));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSkill", new XLua.LuaDLL.lua_CSFunction(_g_get_CurrentSkill));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillMap", new XLua.LuaDLL.lua_CSFunction(_g_get_SkillMap));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", new XLua.LuaDLL.lua_CSFunction(_g_get_Type));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastUsedSkillID", new XLua.LuaDLL.lua_CSFunction(_g_get_LastUsedSkillID));
			
			// Only Targets, TargetTileID and LastUsedSkillID get setters. bNeedPreload,
			// DefaultSkill, DefaultCriticalSkill, CurrentSkill, SkillMap and Type have no
			// registered setter, so Lua has no registered way to assign them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Targets", new XLua.LuaDLL.lua_CSFunction(_s_set_Targets));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetTileID", new XLua.LuaDLL.lua_CSFunction(_s_set_TargetTileID));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastUsedSkillID", new XLua.LuaDLL.lua_CSFunction(_s_set_LastUsedSkillID));
            
			// Closes the instance registration. The null arguments supply no extra indexing
			// handlers beyond the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null,
			 null, null, null, null);

			// Registers __CreateInstance as what a call on the class table runs, with no static
			// getters or setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Runs when Lua calls the class table, as in SkillComponent(actor). Lua passes the called
        /// table itself as the first argument, so the actor sits at index 2 and a valid call has
        /// exactly two stack values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Checks both the count and the type before reading. SkillComponent() with no
                // actor, or a call with extra arguments, fails this test and falls through to the
                // invalid-arguments error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<ActorBase>(L, 2))
                {
                    // Assignable has already accepted slot 2, so this conversion expects an
                    // ActorBase.
                    ActorBase __cs_arg_0 = (ActorBase)translator.GetObject(L, 2, typeof(ActorBase));
                    
                        SkillComponent gen_ret = new SkillComponent(__cs_arg_0);
                        // The new component is pushed as the one return value, which is why the
                        // branch returns 1.
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from conversion or from the constructor becomes a Lua error. Its
                // text is "c# exception:" followed by the exception's ToString, which includes the
                // type, the message and the stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument check fails without throwing. An exception inside the
            // branch exits through the catch instead.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SkillComponent constructor!");
            
        }
        
        
        /// <summary>
        /// Reads nothing but the receiver. Extra Lua arguments are left on the stack and ignored,
        /// not rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckForSyncResult(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // If slot 1 holds an object that is not a SkillComponent, this cast throws. If it
			    // yields null, for example after calling with a dot instead of a colon, the member
			    // call below throws instead. Both cases end in the catch as a Lua error.
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.CheckForSyncResult(  );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results. A Lua caller that
                    // assigns a result gets nil.
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Like CheckForSyncResult, this takes only the receiver. Unlike Encrypt and Decrypt, no
        /// SnapShot is passed in from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitializeToSnapShotRecoveredState(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.InitializeToSnapShotRecoveredState(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Encrypt(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Slot 2 must convert to a SnapShot. If GetObject returns an object of another
                    // type, the cast throws and the caller gets a Lua error before Encrypt runs.
                    SnapShot _recovered = (SnapShot)translator.GetObject(L, 2, typeof(SnapShot));
                    
                    gen_to_be_invoked.Encrypt( _recovered );
                    
                    
                    // Nothing is pushed back, so whatever the call produces must be read from the
                    // SnapShot or the component afterwards.
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Decrypt(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Uses the same conversion as Encrypt, reading the SnapShot from slot 2, and
                    // also pushes no result to Lua.
                    SnapShot input = (SnapShot)translator.GetObject(L, 2, typeof(SnapShot));
                    
                    gen_to_be_invoked.Decrypt( input );
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetupComponent(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    // Takes only the receiver. No setup data crosses from Lua, so everything it
                    // works on must already be reachable from the component.
                    gen_to_be_invoked.SetupComponent(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DestroyComponent(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    // No result is pushed, so Lua cannot learn from the return value whether
                    // teardown did anything.
                    gen_to_be_invoked.DestroyComponent(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetupSkills(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    // Takes only the receiver, like SetupComponent, and returns nothing to Lua.
                    gen_to_be_invoked.SetupSkills(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Preload(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    // The bNeedPreload getter registered above lets Lua read that flag before or
                    // after this call, because this call returns nothing itself.
                    gen_to_be_invoked.Preload(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRandomSkill(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                        // The int from the component is pushed as a Lua integer, and return 1
                        // reports that single value.
                        int gen_ret = gen_to_be_invoked.GetRandomSkill(  );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSkillCount(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                        // Pushes the count as a Lua integer. Lua can use it as a loop bound
                        // together with GetSkill or GetSkillBySlot.
                        int gen_ret = gen_to_be_invoked.GetSkillCount(  );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSkill(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Slot 2 is read as an integer with no type check in this wrapper, unlike the
                    // checked overloads of CheckCondition, so a non-number argument is not
                    // rejected here.
                    int skill_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        SkillBase gen_ret = gen_to_be_invoked.GetSkill( skill_id );
                        // The SkillBase returned for skill_id is pushed through the translator, so
                        // Lua receives a reference to that C# object and can call into it.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSkillCDRound(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
            
                    // Takes a skill id. GetSkillCDRoundBySlot below takes a slot index instead,
                    // and both push the component's int answer.
                    int skill_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            
                        int gen_ret = gen_to_be_invoked.GetSkillCDRound( skill_id );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
            
            
            
            
                    return 1;
        
        } catch(System.Exception gen_e) {
            return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSkillCDRoundBySlot(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // The slot index is passed through unchanged, with no offset applied here, so
                    // Lua must use the numbering that the component expects.
                    int slot_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetSkillCDRoundBySlot( slot_id );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTargetCount(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                        // Pushes an int computed by the component. Lua can also get the list
                        // itself through the Targets getter.
                        int gen_ret = gen_to_be_invoked.GetTargetCount(  );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckConditionBySlot(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
            
            	// The stack size selects the overload: 3 means receiver, slot and flag, and 2
            	// means receiver and slot only.
            	int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
                // The types are checked exactly. comp:CheckConditionBySlot(1, true) takes this
                // branch. comp:CheckConditionBySlot(1, 1) fails here because slot 3 is a number,
                // and it also fails the two-value test, so it ends in the invalid-arguments error.
                if(gen_param_count == 3&&(XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&&(XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    int slot_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    bool bConditionMet = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                    
                        bool gen_ret = gen_to_be_invoked.CheckConditionBySlot( slot_id, bConditionMet );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&&(XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int slot_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        // The omitted flag defaults to false, so comp:CheckConditionBySlot(1)
                        // behaves the same as comp:CheckConditionBySlot(1, false).
                        bool gen_ret = gen_to_be_invoked.CheckConditionBySlot( slot_id, false );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither argument shape matched. Exceptions thrown inside a branch
            // leave through the catch instead.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SkillComponent.CheckConditionBySlot!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckCondition(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
            
            	// Uses the same two argument shapes as CheckConditionBySlot, but slot 2 here is a
            	// skill id rather than a slot index.
            	int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 3&&(XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&&(XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    int skill_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    bool bConditionMet = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                    
                        bool gen_ret = gen_to_be_invoked.CheckCondition( skill_id, bConditionMet );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&&(XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int skill_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        // Two stack values means no flag was given, so false is passed.
                        // comp:CheckCondition(id) is therefore the same as comp:CheckCondition(id,
                        // false).
                        bool gen_ret = gen_to_be_invoked.CheckCondition( skill_id, false );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SkillComponent.CheckCondition!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastSkill(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
            
                    // Reads skill_id without a type check. The bool returned by CastSkill is
                    // pushed so that Lua can branch on whether the cast went through.
                    int skill_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            
                        bool gen_ret = gen_to_be_invoked.CastSkill( skill_id );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
            
            
            
            
                    return 1;
        
        } catch(System.Exception gen_e) {
            return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastSkillBySlot(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // The slot-based counterpart of CastSkill. It reads the index unchecked and
                    // pushes the component's bool result.
                    int slot_id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        bool gen_ret = gen_to_be_invoked.CastSkillBySlot( slot_id );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlaySkill(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Unlike CastSkill, nothing is pushed back, so Lua gets no success flag from
                    // this call.
                    int SkillID = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.PlaySkill( SkillID );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Defend(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    // Takes only the receiver and returns nothing to Lua.
                    gen_to_be_invoked.Defend(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSkillIdBySlot(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Passes the index through unchanged and pushes the int id the component
                    // returns for that slot. That id can then be given to GetSkill, CastSkill or
                    // GetSkillCDRound.
                    int skillSlotIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetSkillIdBySlot( skillSlotIndex );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSkillBySlot(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Pushes the SkillBase for the slot as an object reference, the slot-based
                    // counterpart of GetSkill.
                    int skillSlotIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        SkillBase gen_ret = gen_to_be_invoked.GetSkillBySlot( skillSlotIndex );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsCastingSkill(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                        // Pushes the component's bool as a Lua boolean.
                        bool gen_ret = gen_to_be_invoked.IsCastingSkill(  );
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateSkill(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // Reads three integers from slots 2, 3 and 4, in the order frameCount,
                    // inputType, inputSubType. The argument count is not checked here, so the Lua
                    // caller must supply all three positionally in that order.
                    int frameCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    int inputType = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    int inputSubType = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.UpdateSkill( frameCount, inputType, inputSubType );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SelectTarget(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    // translator.Get converts slot 2 into a SkillTargetType. The resulting value
                    // is then passed straight to the component.
                    SkillTargetType targetType;translator.Get(L, 2, out targetType);
                    
                    gen_to_be_invoked.SelectTarget( targetType );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateComponent(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
            
                
                    
                    // Takes only the receiver and returns nothing to Lua.
                    gen_to_be_invoked.UpdateComponent(  );
                    
                    
                    
                    return 0;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bNeedPreload(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Getters keep the push inside the try, so a failed receiver lookup becomes a Lua
                // error. They return 1 afterwards because exactly one value was pushed on success.
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.bNeedPreload);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Targets(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Pushes the component's current Targets list through the translator. The setter
                // below can swap a different list in.
                translator.Push(L, gen_to_be_invoked.Targets);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TargetTileID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // TileID goes through the translator's dedicated PushTileID rather than the
                // generic Push. The setter reads it back with the matching Get overload, so both
                // directions must use the same TileID conversion.
                translator.PushTileID(L, gen_to_be_invoked.TargetTileID);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DefaultSkill(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Read-only from Lua, because no setter is registered for DefaultSkill.
                translator.Push(L, gen_to_be_invoked.DefaultSkill);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DefaultCriticalSkill(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Read-only from Lua like DefaultSkill, and pushed the same way as an object
                // reference.
                translator.Push(L, gen_to_be_invoked.DefaultCriticalSkill);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentSkill(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Pushes the component's CurrentSkill. IsCastingSkill is the separate method Lua
                // can call for the casting state.
                translator.Push(L, gen_to_be_invoked.CurrentSkill);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SkillMap(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Pushes the SkillMap object through the translator. No setter exists for it.
                translator.Push(L, gen_to_be_invoked.SkillMap);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Type is pushed with xlua_pushinteger, so Lua sees a plain integer rather than an
                // object.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastUsedSkillID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer. It is one of the three members that Lua can also
                // assign.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.LastUsedSkillID);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Targets(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // Replaces the component's Targets with the list object held in slot 2. If
                // GetObject returns something else, the cast throws and the assignment does not
                // happen.
                gen_to_be_invoked.Targets = (System.Collections.Generic.List<CharacterActor>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CharacterActor>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment produces no Lua value.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TargetTileID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // If Get throws while converting slot 2, the assignment below is skipped and
                // TargetTileID keeps its previous value.
                TileID gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetTileID = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LastUsedSkillID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SkillComponent gen_to_be_invoked = (SkillComponent)translator.FastGetCSObj(L, 1);
                // The integer read from slot 2 overwrites LastUsedSkillID. This wrapper makes no
                // type check first.
                gen_to_be_invoked.LastUsedSkillID = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
