/*
 * Exposes the ActorState enum to Lua scripts through xLua. __Register gives the type an instance
 * side with no members of its own, then fills a class table with one entry per listed name and a
 * __CastFrom function. __CastFrom turns a Lua number or member name back into a boxed ActorState
 * and pushes it for the script. Registration has to run on a Lua state before scripts there read
 * these values or call __CastFrom. Neither method keeps a translator; each looks one up for the
 * Lua state it receives.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class ActorStateWrap
    {
        
        static LuaCSFunction castFromCache = null;
        
        /// <summary>
        /// Works directly on the stack of the given Lua state, so the Begin and End calls for each
        /// side must stay paired and in this order.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zero counts give ActorState objects in Lua no methods, getters or setters
			// of their own, and the null arguments to EndObjectRegister add no extra handlers.
			Utils.BeginObjectRegister(typeof(ActorState), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(ActorState), L, translator, null, null,
			    null, null, null);

		    // 26 is the field count for the class table: the 25 names registered below plus
		    // __CastFrom. Adding or removing a name means changing this number to match.
		    Utils.BeginClassRegister(typeof(ActorState), L, null, 26, 0, 0);
			// Index -4 reaches the class table beneath the tables BeginClassRegister leaves above
			// it. Pushing anything onto the stack between these calls would make -4 point at a
			// different slot.
			Utils.RegisterObject(L, translator, -4, "AutoControl", ActorState.AutoControl);
			Utils.RegisterObject(L, translator, -4, "BeFlyable", ActorState.BeFlyable);
			Utils.RegisterObject(L, translator, -4, "BeAttackable", ActorState.BeAttackable);
			Utils.RegisterObject(L, translator, -4, "BeTeleporting", ActorState.BeTeleporting);
			Utils.RegisterObject(L, translator, -4, "Moving", ActorState.Moving);
			Utils.RegisterObject(L, translator, -4, "BeHurt", ActorState.BeHurt);
			Utils.RegisterObject(L, translator, -4, "Dead", ActorState.Dead);
			Utils.RegisterObject(L, translator, -4, "Dizzy", ActorState.Dizzy);
			Utils.RegisterObject(L, translator, -4, "Possess", ActorState.Possess);
			Utils.RegisterObject(L, translator, -4, "Immobilize", ActorState.Immobilize);
			Utils.RegisterObject(L, translator, -4, "Silent", ActorState.Silent);
			Utils.RegisterObject(L, translator, -4, "Stiff", ActorState.Stiff);
			Utils.RegisterObject(L, translator, -4, "Immunity", ActorState.Immunity);
			Utils.RegisterObject(L, translator, -4, "Sleep", ActorState.Sleep);
			Utils.RegisterObject(L, translator, -4, "BeFirstStrikeBacking", ActorState.BeFirstStrikeBacking);
			Utils.RegisterObject(L, translator, -4, "IsUsedSkill", ActorState.IsUsedSkill);
			Utils.RegisterObject(L, translator, -4, "ShareDamage", ActorState.ShareDamage);
			Utils.RegisterObject(L, translator, -4, "TurnTimeOut", ActorState.TurnTimeOut);
			Utils.RegisterObject(L, translator, -4, "DisableStrickBack", ActorState.DisableStrickBack);
			Utils.RegisterObject(L, translator, -4, "FirstStrick", ActorState.FirstStrick);
			Utils.RegisterObject(L, translator, -4, "WaitForStrikeBack", ActorState.WaitForStrikeBack);
			Utils.RegisterObject(L, translator, -4, "ReadyToCombineAttack", ActorState.ReadyToCombineAttack);
			Utils.RegisterObject(L, translator, -4, "ReGetTiles", ActorState.ReGetTiles);
			Utils.RegisterObject(L, translator, -4, "IsMoved", ActorState.IsMoved);
			Utils.RegisterObject(L, translator, -4, "IsSelectTarget", ActorState.IsSelectTarget);
		
			
			
			// __CastFrom goes into the same class table as the values, so scripts reach the
			// converter and the constants through one table.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			// Must come after every RegisterObject and RegisterFunc call for this type, because it
			// finishes the class table those calls write into.
			Utils.EndClassRegister(typeof(ActorState), L, translator);
        }

        

		/// <summary>
		/// The attribute lets ahead-of-time builds pass this static method to native Lua as a C
		/// function callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            // A number is cast straight to the enum with no check against the names, so 3 yields
            // (ActorState)3, and an integer with no matching member still yields a value.
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushActorState(L, (ActorState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Each test compares argument 1 with one member name as an exact string. "Dead"
                // matches, but "dead" reaches the final else. Tests run top to bottom and stop at
                // the first match.
                if (LuaAPI.xlua_is_eq_str(L, 1, "AutoControl")) {
					translator.PushActorState(L, ActorState.AutoControl);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "BeFlyable")) {
					translator.PushActorState(L, ActorState.BeFlyable);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "BeAttackable")) {
					translator.PushActorState(L, ActorState.BeAttackable);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "BeTeleporting")) {
					translator.PushActorState(L, ActorState.BeTeleporting);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Moving")) {
					translator.PushActorState(L, ActorState.Moving);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "BeHurt")) {
					translator.PushActorState(L, ActorState.BeHurt);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Dead")) {
					translator.PushActorState(L, ActorState.Dead);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Dizzy")) {
					translator.PushActorState(L, ActorState.Dizzy);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Possess")) {
					translator.PushActorState(L, ActorState.Possess);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Immobilize")) {
					translator.PushActorState(L, ActorState.Immobilize);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Silent")) {
					translator.PushActorState(L, ActorState.Silent);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Stiff")) {
					translator.PushActorState(L, ActorState.Stiff);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Immunity")) {
					translator.PushActorState(L, ActorState.Immunity);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Sleep")) {
					translator.PushActorState(L, ActorState.Sleep);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "BeFirstStrikeBacking")) {
					translator.PushActorState(L, ActorState.BeFirstStrikeBacking);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "IsUsedSkill")) {
					translator.PushActorState(L, ActorState.IsUsedSkill);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "ShareDamage")) {
					translator.PushActorState(L, ActorState.ShareDamage);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "TurnTimeOut")) {
					translator.PushActorState(L, ActorState.TurnTimeOut);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DisableStrickBack")) {
					translator.PushActorState(L, ActorState.DisableStrickBack);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "FirstStrick")) {
					translator.PushActorState(L, ActorState.FirstStrick);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "WaitForStrikeBack")) {
					translator.PushActorState(L, ActorState.WaitForStrikeBack);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "ReadyToCombineAttack")) {
					translator.PushActorState(L, ActorState.ReadyToCombineAttack);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "ReGetTiles")) {
					translator.PushActorState(L, ActorState.ReGetTiles);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "IsMoved")) {
					translator.PushActorState(L, ActorState.IsMoved);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "IsSelectTarget")) {
					translator.PushActorState(L, ActorState.IsSelectTarget);
				} else {
					// luaL_error raises a Lua error with this message in the calling script. Its
					// int result is returned only so this path still yields a value.
					return LuaAPI.luaL_error(L, "invalid string for ActorState!");
				}
			}
			else
			{
				// Nil, boolean, table and any other non-number, non-string argument ends up here.
				// The LuaTypes value is added to the message by its enum name.
				return LuaAPI.luaL_error(L, "invalid lua type for ActorState! Expect number or string, got + " +  lua_type);
			}
			
            // Tells Lua that one result, the pushed ActorState, is on the stack.
            return 1;
		}
    }
}
