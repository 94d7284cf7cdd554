/*
 * Exposes part of LocalPlayerActor to Lua through xLua: hospital and city-wall requests, garrison
 * slot queries and edits, world-search tracking, miracle and war-declaration queries, and getters
 * for resource amounts and player counters. Each static function takes the same path: it finds the
 * ObjectTranslator for the Lua state, takes the LocalPlayerActor at stack index 1, reads any
 * further arguments from index 2 onward, calls the matching instance member, pushes any result and
 * returns how many values it pushed. The functions keep no state of their own, and any exception
 * is turned into a Lua error. TrackToSearchPosition is the only one that chooses between two
 * overloads, by argument count and types.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class LocalPlayerActorWrap
    {
        /// <summary>
        /// MonoPInvokeCallback marks this static method as a native callback, which AOT platforms
        /// need before it can be handed to Lua as a C function. Lua passes only the receiver, and
        /// the call is forwarded to the actor with no further arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestHospitalInfo(System.IntPtr L)
        {
            // The try also covers the translator lookup and the cast, so a bad receiver is
            // reported the same way as an exception thrown inside the actor.
            try
            {
                // The translator is found from the Lua state on every call, so the object at index
                // 1 is resolved by the translator that belongs to this state.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 holds the receiver, which a Lua call written as
                // actor:RequestHospitalInfo() places there. An object of another C# type makes
                // this cast throw, and the catch below turns that into a Lua error.
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                obj.RequestHospitalInfo();
                // The return value is the number of results pushed, so 0 means the Lua call yields
                // nothing.
                return 0;

            }
            catch (System.Exception e)
            {
                // e.ToString() includes the exception type, message and stack trace, so the Lua
                // error carries the whole C# trace after the "c# exception:" prefix. Catching here
                // keeps the .NET exception from unwinding through the native Lua frames that
                // called in.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Follows the same pattern as the hospital request: only the receiver comes in and nothing
        /// goes back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestFreeToRepairCityWall(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                obj.RequestFreeToRepairCityWall();
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Paid counterpart of the free repair. The wrapper passes no cost or argument, so any
        /// checks happen inside the actor.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestPayToRepairCityWall(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                obj.RequestPayToRepairCityWall();
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }
        
        /// <summary>
        /// Takes one numeric argument, a hero id, and yields a single boolean to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsHeroInGarrison(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Arguments start at index 2 because index 1 is the receiver. For example,
                // actor:IsHeroInGarrison(1001) reads 1001 here as a uint.
                uint dbid = LuaAPI.xlua_touint(L, 2);
                bool result = obj.IsHeroInGarrison(dbid);
                LuaAPI.lua_pushboolean(L, result);
                // One boolean was pushed, so the function returns 1 and the Lua call yields
                // exactly that value.
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Reads a slot index from index 2 and returns the hero info for that slot as a single
        /// value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetGarrisonBySlot(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint index = LuaAPI.xlua_touint(L, 2);
                PlayerHeroInfo result = obj.GetGarrisonBySlot(index);
                // A PlayerHeroInfo result goes through translator.Push, which handles C# object
                // conversion. Primitive results elsewhere in this class use the LuaAPI push
                // functions directly.
                translator.Push(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Alliance counterpart of GetGarrisonBySlot. It has the same argument layout and the same
        /// single pushed result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAllianceGarrisonBySlot(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint index = LuaAPI.xlua_touint(L, 2);
                PlayerHeroInfo result = obj.GetAllianceGarrisonBySlot(index);
                translator.Push(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Returns only the hero id for a slot, not the whole info object. It is pushed with the
        /// unsigned push that matches the uint result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetGarrisonDbidBySlot(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint slot = LuaAPI.xlua_touint(L, 2);
                uint result = obj.GetGarrisonDbidBySlot(slot);
                LuaAPI.xlua_pushuint(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Both the ranking argument and the slot index it maps to are uint. For example,
        /// actor:GetGarrisonSlotIndexByRanking(1) passes 1 and pushes whatever index the actor
        /// returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetGarrisonSlotIndexByRanking(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint ranking = LuaAPI.xlua_touint(L, 2);
                uint result = obj.GetGarrisonSlotIndexByRanking(ranking);
                LuaAPI.xlua_pushuint(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// The count is an int, so it is pushed with xlua_pushinteger rather than the unsigned push
        /// used for slot and id values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetGarrisonCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int result = obj.GetGarrisonCount();
                LuaAPI.xlua_pushinteger(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Alliance counterpart of GetGarrisonCount, with the same int result and push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAllianceGarrisonCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int result = obj.GetAllianceGarrisonCount();
                LuaAPI.xlua_pushinteger(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Argument order is hero id first, then slot. actor:SetGarrison(5001, 2) gives heroDBId
        /// 5001 and slotIndex 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetGarrison(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint heroDBId = LuaAPI.xlua_touint(L, 2);
                uint slotIndex = LuaAPI.xlua_touint(L, 3);
                obj.SetGarrison(heroDBId, slotIndex);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Two slot indices are read from indices 2 and 3 and passed to the actor in that order.
        /// Nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SwapGarrison(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint index1 = LuaAPI.xlua_touint(L, 2);
                uint index2 = LuaAPI.xlua_touint(L, 3);
                obj.SwapGarrison(index1, index2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Argument order here is the reverse of SetGarrison: slot first, then hero id.
        /// actor:DisarmGarrison(2, 5001) gives slotIndex 2 and heroDBId 5001, so callers must not
        /// copy the SetGarrison order.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DisarmGarrison(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint slotIndex = LuaAPI.xlua_touint(L, 2);
                uint heroDBId = LuaAPI.xlua_touint(L, 3);
                obj.DisarmGarrison(slotIndex, heroDBId);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Three uint arguments are read in order: hero id at index 2, slot index at 3 and mail
        /// uuid at 4. Nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestAllianceGarrison(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint heroDBId = LuaAPI.xlua_touint(L, 2);
                uint index = LuaAPI.xlua_touint(L, 3);
                uint mailUuid = LuaAPI.xlua_touint(L, 4);
                obj.RequestAllianceGarrison(heroDBId, index, mailUuid);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Takes no arguments beyond the receiver and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SwitchGarrisonOrder(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                obj.SwitchGarrisonOrder();
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Reads a hero id at index 2 and a mail uuid at index 3, in the same order as the trailing
        /// arguments of RequestAllianceGarrison.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestAllianceGarrisonInfo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint dbid = LuaAPI.xlua_touint(L, 2);
                uint mailuuid = LuaAPI.xlua_touint(L, 3);
                obj.RequestAllianceGarrisonInfo(dbid, mailuuid);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Chooses between two C# overloads by checking how many values and what types Lua passed.
        /// If neither shape matches, control leaves the try without returning and reaches the
        /// "invalid arguments" error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TrackToSearchPosition(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // lua_gettop counts every value on the stack, including the receiver. The
                // one-argument Lua call therefore gives 2 and the five-argument form gives 6.
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // Single-id overload. actor:TrackToSearchPosition(42) gives a count of 2 and a
                // number at index 2, so searchId is 42.
                if (__gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    uint searchId = LuaAPI.xlua_touint(L, 2);

                    obj.TrackToSearchPosition(searchId);

                    return 0;
                }
                // Position overload: four numbers at indices 2 to 5 and a value at 6 that the
                // translator can convert to WorldSearchType. A call with six values but a string
                // at index 4 fails this test as well as the first.
                if (__gen_param_count == 6 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && translator.Assignable<WorldSearchType>(L, 6))
                {
                    // Tile x, tile y and level type are read as int while the id at index 5 is
                    // read as uint, even though all four passed the same number check.
                    int tilex = LuaAPI.xlua_tointeger(L, 2);
                    int tiley = LuaAPI.xlua_tointeger(L, 3);
                    int levelType = LuaAPI.xlua_tointeger(L, 4);
                    uint dbId = LuaAPI.xlua_touint(L, 5);
                    // translator.Get performs the conversion to WorldSearchType that Assignable
                    // checked just above.
                    WorldSearchType searchType;translator.Get(L, 6, out searchType);

                    obj.TrackToSearchPosition(tilex, tiley, levelType, dbId, searchType);

                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            // Reached only when neither branch matched and nothing threw. The Lua error then names
            // invalid arguments and carries no "c# exception:" prefix.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LocalPlayerActor.TrackToSearchPosition!");
        }

        /// <summary>
        /// searchType is read here as a plain int, unlike the WorldSearchType value taken by
        /// TrackToSearchPosition. The table index at index 3 is read as uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetWorldSearchId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int searchType = LuaAPI.xlua_tointeger(L, 2);
                uint TableIndex = LuaAPI.xlua_touint(L, 3);
                uint result = obj.GetWorldSearchId(searchType, TableIndex);
                LuaAPI.xlua_pushuint(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Takes no arguments and yields one boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MiracleIsOpen(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                bool result = obj.MiracleIsOpen();
                LuaAPI.lua_pushboolean(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// The uuid is read as int, and the MiracleStateInfo result is pushed through the
        /// translator as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetMiracleInfo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int  uuid = LuaAPI.xlua_tointeger(L, 2);
                Panda.Packet.MiracleStateInfo result = obj.GetMiracleInfo(uuid);
                translator.Push(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Takes two int arguments in order, type at index 2 and miracle id at index 3, and pushes
        /// one MiracleManifestoInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetDeclarationInfo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int  type = LuaAPI.xlua_tointeger(L, 2);
                int  miracleId = LuaAPI.xlua_tointeger(L, 3);
                Panda.Packet.MiracleManifestoInfo result = obj.GetDeclarationInfo(type, miracleId);
                translator.Push(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// One int argument comes in and one int result goes out, pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetManifestoContByMiracleId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int miracleId = LuaAPI.xlua_tointeger(L, 2);
                int result = obj.GetManifestoContByMiracleId(miracleId);
                LuaAPI.xlua_pushinteger(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// The server id is read as uint while the result is an int. It is pushed with
        /// xlua_pushinteger, so a negative value reaches Lua unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetDeclareWarLeftTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint serverid = LuaAPI.xlua_touint(L, 2);
                int result = obj.GetDeclareWarLeftTime(serverid);
                LuaAPI.xlua_pushinteger(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Same layout as GetDeclareWarLeftTime: a uint server id comes in and an int is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAttackLeftTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint serverid = LuaAPI.xlua_touint(L, 2);
                int result = obj.GetAttackLeftTime(serverid);
                LuaAPI.xlua_pushinteger(L, result);
                return 1;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, like the other request-style wrappers here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_QueryDeclareWarList(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                obj.QueryDeclareWarList();
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Reads a uint server id at index 2, the same argument used by the two left-time queries,
        /// and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DeclareWar(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint serverId = LuaAPI.xlua_touint(L, 2);
                obj.DeclareWar(serverId);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
        }
        
            
        /// <summary>
        /// Getter wrappers push inside the try and return 1 after it. If anything throws, the catch
        /// returns the Lua error first and the final return is never reached. ChannelType goes
        /// through the translator's PushChannel instead of the generic Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ChannelType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.PushChannel(L, obj.ChannelType);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            // Placed after the try, so it runs only when the push completed without an exception.
            return 1;
        }
        
            
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Diamond(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Diamond and the resource getters below it, from Coin through Mithril, use
                // lua_pushuint64, the 64-bit unsigned push. The plain counters further down use
                // xlua_pushuint.
                LuaAPI.lua_pushuint64(L, obj.Diamond);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Same shape as the Diamond getter: the receiver is at index 1 and one 64-bit unsigned
        /// value is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Coin(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, obj.Coin);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Same 64-bit unsigned push as the other resource getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Wood(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, obj.Wood);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Same 64-bit unsigned push as the other resource getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Stone(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, obj.Stone);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Same 64-bit unsigned push as the other resource getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Iron(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, obj.Iron);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Same 64-bit unsigned push as the other resource getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Crystal(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, obj.Crystal);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// This is the last getter that uses lua_pushuint64. The ones after it push uint or int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Mithril(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, obj.Mithril);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Level is pushed with xlua_pushuint, the 32-bit unsigned push, rather than the 64-bit one
        /// used for resources.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Level(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.Level);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Pushed with xlua_pushuint like Level.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SceneId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.SceneId);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// GuideID is pushed with xlua_pushinteger, the signed integer push, unlike the uint
        /// getters around it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_GuideID(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, obj.GuideID);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Uses the same signed integer push as GuideID.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ForceGuideID(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, obj.ForceGuideID);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Returns to the unsigned xlua_pushuint push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_AllianceContribute(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.AllianceContribute);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Pushed with xlua_pushuint like AllianceContribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ChargeSum(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.ChargeSum);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Pushed with xlua_pushuint like AllianceContribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DailyDegree(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.DailyDegree);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Pushed with xlua_pushuint. The wrapper passes the value through as-is and does no
        /// conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SevenTaskEndTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.SevenTaskEndTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Pushed with xlua_pushuint like the other counters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SevenTaskState(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.SevenTaskState);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// VipOrders is the only getter here that uses the generic translator.Push. Its Lua form is
        /// whatever the translator produces for that type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_VipOrders(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.VipOrders);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// Pushed with xlua_pushuint like the other counters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_VipLevel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.VipLevel);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }

        
            
        /// <summary>
        /// The last getter in this part. It uses the same try, push and return 1 shape as the ones
        /// above it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor obj = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, obj.ScoutCount);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e.ToString());
            }
            return 1;
        }
	}
}
