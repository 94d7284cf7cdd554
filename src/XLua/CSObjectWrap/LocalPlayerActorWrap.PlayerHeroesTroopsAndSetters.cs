/*
 * Lets Lua scripts build and drive a LocalPlayerActor: each static function serves one Lua call,
 * reading its arguments off the Lua stack, invoking one constructor, method, property getter or
 * property setter, and pushing any result. Each first finds the ObjectTranslator tied to the Lua
 * state L, which converts values between Lua and C# for that state. Apart from __CreateInstance,
 * slot 1 must hold the actor, so a method called with a dot instead of a colon shifts every
 * argument down a slot. The returned int is the count of values pushed, 1 or 0.
 */
using System;


namespace XLua.CSObjectWrap
{
    using XLua;

    public partial class LocalPlayerActorWrap
    {
        /// <summary>
        /// The functions that __Register names and the other three files lack, in their form:
        /// the receiver at slot 1, arguments from slot 2, the result pushed, and every C#
        /// exception a Lua error. Calling the class table, CS.LocalPlayerActor(id), makes a player
        /// actor.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Only the branch with matching arguments returns from inside the try; every other
            // call falls out of it to the error at the end.
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // CS.LocalPlayerActor(7) arrives as the class table at slot 1 and 7 at slot 2, so
                // the top is 2 and slot 2 is a number; a call with no id (top 1), a string id such
                // as "7", or a second argument (top 3) skips this branch.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    // The number becomes the actor's uint id; the type test above is the only
                    // check made on it before the constructor runs.
                    uint _ID = LuaDLL.Lua.xlua_touint(L, 2);

                    LocalPlayerActor gen_ret = new LocalPlayerActor(_ID);
                    // The new actor is the one value handed back, hence the return of 1.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Every call that failed the argument test lands here, so Lua gets an error naming the
            // constructor instead of a result.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LocalPlayerActor constructor!");
        }


        /// <summary>
        /// In Lua, player:GetVipValue(orders, state) returns an integer. GetObject converts slot 2
        /// to a List&lt;int&gt; and the typed Get reads slot 3 as a VipState; if either conversion
        /// throws, GetVipValue is never called and the catch reports the exception.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetVipValue(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                System.Collections.Generic.List<int> _Orders = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
                VipState _State;translator.Get(L, 3, out _State);

                int gen_ret = gen_to_be_invoked.GetVipValue(_Orders, _State);
                LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// player:Initialize() passes only the receiver; the bool that Initialize returns goes back
        /// as one Lua boolean, so a script can test it directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Initialize(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                bool gen_ret = gen_to_be_invoked.Initialize();
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Destroy returns nothing, so no value is pushed and 0 tells Lua the call has no results;
        /// a script that assigns the call's result gets nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Destroy(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.Destroy();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Nothing but the receiver is read and the stack height is not checked, so extra values a
        /// script passes to CreateModel are ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CreateModel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.CreateModel();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// GetObject fetches slot 2 and the cast demands a Panda.Packet.S2C_PlayerCellInfo; if the
        /// object is of another class, the cast throws before SetBaseInformation runs and Lua sees
        /// the exception text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetBaseInformation(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                Panda.Packet.S2C_PlayerCellInfo _Info = (Panda.Packet.S2C_PlayerCellInfo)translator.GetObject(L, 2, typeof(Panda.Packet.S2C_PlayerCellInfo));

                gen_to_be_invoked.SetBaseInformation(_Info);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The wrapper imposes no order among Initialize, SetBaseInformation and InitializeData;
        /// each Lua call reaches its method directly, so any sequence they need is up to the
        /// calling script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitializeData(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.InitializeData();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// A request with no parameters reads only the receiver and returns 0, so RequestTavernInfo
        /// yields no value to Lua at the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestTavernInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestTavernInfo();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same shape as RequestTavernInfo: the receiver at slot 1, no arguments, no values
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestBlackMarket(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestBlackMarket();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The new name comes from slot 2 through lua_tostring with no lua_type test first, unlike
        /// the constructor's check, so whatever that conversion makes of the slot is what
        /// RequestPlayerRename receives.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPlayerRename(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                string _NewName = LuaDLL.Lua.lua_tostring(L, 2);

                gen_to_be_invoked.RequestPlayerRename(_NewName);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Mirrors RequestPlayerRename: one string read from slot 2, here the signature, and no
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPlayerSignatureRename(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                string _Signature = LuaDLL.Lua.lua_tostring(L, 2);

                gen_to_be_invoked.RequestPlayerSignatureRename(_Signature);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The icon is passed as a string read from slot 2, in the same way as the name for
        /// RequestPlayerRename; nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPlayerIconChange(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                string _Icon = LuaDLL.Lua.lua_tostring(L, 2);

                gen_to_be_invoked.RequestPlayerIconChange(_Icon);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// A script holding a NetPacket hands it in at slot 2; GetObject and the cast to NetPacket
        /// must both succeed before OnReceivePlayerAttribute is reached, and nothing is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnReceivePlayerAttribute(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                NetPacket _Packet = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));

                gen_to_be_invoked.OnReceivePlayerAttribute(_Packet);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only, no result: player:RequestVipGiftInfo() calls it with nothing else on the
        /// stack that is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestVipGiftInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestVipGiftInfo();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// player:BuyVipGift(3) passes 3 as the uint VipLevel, converted by xlua_touint as the
        /// constructor's id is; nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_BuyVipGift(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint _VipLevel = LuaDLL.Lua.xlua_touint(L, 2);

                gen_to_be_invoked.BuyVipGift(_VipLevel);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// TreasureType is read from slot 2 with the typed Get. The ulong total goes back through
        /// lua_pushuint64, which carries all 64 bits instead of passing through a double, whose
        /// integers are exact only up to 2^53.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTreasures(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                TreasureType _Type;translator.Get(L, 2, out _Type);

                ulong gen_ret = gen_to_be_invoked.GetTreasures(_Type);
                LuaDLL.Lua.lua_pushuint64(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same packet form as OnReceivePlayerAttribute: a NetPacket taken from slot 2 and passed
        /// to OnReceiveServerTime, with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnReceiveServerTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                NetPacket _Packet = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));

                gen_to_be_invoked.OnReceiveServerTime(_Packet);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// No arguments and no result; the next four wrappers, down to GetServerTickReq, share this
        /// form and differ only in the method they invoke.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestServerTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestServerTime();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// As RequestServerTime, invoking RequestServerTimeStamp; Lua gets no timestamp back from
        /// this call itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestServerTimeStamp(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestServerTimeStamp();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// As RequestServerTime, invoking RequestServerTimeEscape with the receiver alone and
        /// returning no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestServerTimeEscape(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestServerTimeEscape();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// As RequestServerTime, invoking RequestServerTimeZone; no value returns to Lua from the
        /// call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestServerTimeZone(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestServerTimeZone();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Despite the Get in its name, nothing from GetServerTickReq is pushed: the call stands
        /// alone and 0 is returned, so Lua receives no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetServerTickReq(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.GetServerTickReq();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only; RequestBestHeroInfo's call returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestBestHeroInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestBestHeroInfo();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only; RequestHeroInfos's call returns nothing to Lua, unlike the lookups below
        /// that push a PlayerHeroInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestHeroInfos(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestHeroInfos();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The hero's database id comes from slot 2 as a uint; player:RequestHeroItemCds(12) passes
        /// 12 as HeroDbid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestHeroItemCds(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint _HeroDbid = LuaDLL.Lua.xlua_touint(L, 2);

                gen_to_be_invoked.RequestHeroItemCds(_HeroDbid);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// A NetPacket from slot 2 handed to OnReceiveHeroItemCds, in the same form as the other
        /// OnReceive wrappers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnReceiveHeroItemCds(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                NetPacket _Packet = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));

                gen_to_be_invoked.OnReceiveHeroItemCds(_Packet);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Looks a hero up by the uint database id at slot 2 and pushes the PlayerHeroInfo through
        /// the general Push as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHeroInfoByDBID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint _Dbid = LuaDLL.Lua.xlua_touint(L, 2);

                PlayerHeroInfo gen_ret = gen_to_be_invoked.GetHeroInfoByDBID(_Dbid);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Like GetHeroInfoByDBID but keyed by an int data id read with xlua_tointeger; the
        /// database id and the data id go to different methods.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHeroInfoByDataId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 2);

                PlayerHeroInfo gen_ret = gen_to_be_invoked.GetHeroInfoByDataId(_DataId);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only, no result: player:ClearHeroBalloonTips() reads nothing else.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ClearHeroBalloonTips(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.ClearHeroBalloonTips();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The HeroState result goes back through PushHeroState, a push for that one type, rather
        /// than the general Push used here for class objects.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHeroStateByDBID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint _Dbid = LuaDLL.Lua.xlua_touint(L, 2);

                HeroState gen_ret = gen_to_be_invoked.GetHeroStateByDBID(_Dbid);
                translator.PushHeroState(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// TileID is a struct of column X and row Z and returns through PushTileID. If the method
        /// returns TileID.Null, Lua gets (-1, -1), which TileID.IsInvalid counts as off the grid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHeroPosByDataId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 2);

                TileID gen_ret = gen_to_be_invoked.GetHeroPosByDataId(_DataId);
                translator.PushTileID(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The position arrives as two ints, X at slot 2 and Z at slot 3, not as a TileID value:
        /// player:GetHeroInfoByPos(4, 2) asks about X 4, Z 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHeroInfoByPos(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _X = LuaDLL.Lua.xlua_tointeger(L, 2);
                int _Z = LuaDLL.Lua.xlua_tointeger(L, 3);

                PlayerHeroInfo gen_ret = gen_to_be_invoked.GetHeroInfoByPos(_X, _Z);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The List&lt;PlayerHeroInfo&gt; from GetSortedHeroList goes back through the general Push
        /// as one value; the ordering is GetSortedHeroList's own.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetSortedHeroList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                System.Collections.Generic.List<PlayerHeroInfo> gen_ret = gen_to_be_invoked.GetSortedHeroList();
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only; IsHeroInjured's bool comes back as one Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsHeroInjured(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                bool gen_ret = gen_to_be_invoked.IsHeroInjured();
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Six arguments in slot order 2 to 7: hero database id (uint), then slot, X, Z, data id
        /// and number (ints). player:RequestTroopSetup(h, 1, 3, 4, 101, 50) passes slot 1, X 3, Z
        /// 4, data id 101 and number 50; nothing here checks them, so swapped arguments arrive
        /// swapped.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestTroopSetup(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint _HeroDbid = LuaDLL.Lua.xlua_touint(L, 2);
                int _Slot = LuaDLL.Lua.xlua_tointeger(L, 3);
                int _X = LuaDLL.Lua.xlua_tointeger(L, 4);
                int _Z = LuaDLL.Lua.xlua_tointeger(L, 5);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 6);
                int _Number = LuaDLL.Lua.xlua_tointeger(L, 7);

                gen_to_be_invoked.RequestTroopSetup(_HeroDbid, _Slot, _X, _Z, _DataId, _Number);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The hero object comes from slot 2 by GetObject and a cast to PlayerHeroInfo; AddHero
        /// gets it only if that cast succeeds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddHero(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                PlayerHeroInfo _Hero = (PlayerHeroInfo)translator.GetObject(L, 2, typeof(PlayerHeroInfo));

                gen_to_be_invoked.AddHero(_Hero);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// RemoveHero takes a uint database id from slot 2, read the same way as
        /// GetHeroInfoByDBID's id; nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RemoveHero(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint _Dbid = LuaDLL.Lua.xlua_touint(L, 2);

                gen_to_be_invoked.RemoveHero(_Dbid);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Keyed by an int data id like GetHeroInfoByDataId, but pushes a HeroActor instead of a
        /// PlayerHeroInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHeroActorByDataId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 2);

                HeroActor gen_ret = gen_to_be_invoked.GetHeroActorByDataId(_DataId);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// TroopState is read from slot 2 with the typed Get; the Dictionary&lt;int,
        /// PlayerTroopInfo&gt; result is pushed as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPlayerTroopInfosByState(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                TroopState _State;translator.Get(L, 2, out _State);

                System.Collections.Generic.Dictionary<int, PlayerTroopInfo> gen_ret = gen_to_be_invoked.GetPlayerTroopInfosByState(_State);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// State first at slot 2, data id second at slot 3; RequestDisbandTroop below takes its
        /// state last, at slot 4, so the two argument orders differ.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPlayerTroopInfoByStateAndDataId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                TroopState _State;translator.Get(L, 2, out _State);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 3);

                PlayerTroopInfo gen_ret = gen_to_be_invoked.GetPlayerTroopInfoByStateAndDataId(_State, _DataId);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only, no result: player:RequestPlayerTroopInfos().
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPlayerTroopInfos(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestPlayerTroopInfos();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only, no result: player:RequestTechnologyInfos().
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestTechnologyInfos(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestTechnologyInfos();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only: RequestPayToCureAllTroops takes no count or id, unlike RequestCureTroop
        /// below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestPayToCureAllTroops(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestPayToCureAllTroops();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Data id at slot 2 and number at slot 3, both ints: player:RequestCureTroop(101, 20)
        /// passes data id 101 and number 20.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestCureTroop(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 2);
                int _Number = LuaDLL.Lua.xlua_tointeger(L, 3);

                gen_to_be_invoked.RequestCureTroop(_DataId, _Number);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The no-argument form beside RequestCureTroop: nothing but the receiver is read and
        /// nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestCureTroops(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestCureTroops();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same two-int form as RequestCureTroop: data id at slot 2, number at slot 3, no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestRecoverTroop(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 2);
                int _Number = LuaDLL.Lua.xlua_tointeger(L, 3);

                gen_to_be_invoked.RequestRecoverTroop(_DataId, _Number);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Receiver only; RequestAccelerateTroopCure gets no arguments and Lua gets no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestAccelerateTroopCure(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.RequestAccelerateTroopCure();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Data id, number, then TroopState at slot 4: player:RequestDisbandTroop(101, 10, state)
        /// passes data id 101, number 10 and that state.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestDisbandTroop(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int _DataId = LuaDLL.Lua.xlua_tointeger(L, 2);
                int _Number = LuaDLL.Lua.xlua_tointeger(L, 3);
                TroopState _State;translator.Get(L, 4, out _State);

                gen_to_be_invoked.RequestDisbandTroop(_DataId, _Number, _State);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Property getters from here on read the receiver, push one value and return 1 after the
        /// try, as the push is their only work. HealingMaxTime is an int and goes out with
        /// xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HealingMaxTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.HealingMaxTime);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// AllMineFullTime is an int, pushed with xlua_pushinteger like HealingMaxTime; its setter
        /// appears further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllMineFullTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.AllMineFullTime);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// WorldSearchRequestSequence is a uint and goes out with xlua_pushuint, the unsigned push,
        /// rather than the int one used for the int properties.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_WorldSearchRequestSequence(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.WorldSearchRequestSequence);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// vipDataSet, a VipDB object, goes back through the general Push; its setter below takes a
        /// Panda.TableDB.VipDB.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_vipDataSet(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.vipDataSet);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// vipInfo goes back through the general Push as one value; its setter below takes a
        /// Panda.Packet.S2C_VipInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_vipInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.vipInfo);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// The vipGiftList list goes back through the general Push; its setter below expects a
        /// List&lt;uint&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_vipGiftList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.vipGiftList);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// syncInfo goes back through the general Push; its setter below expects a
        /// Panda.Packet.S2C_PlayerAttribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_syncInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.syncInfo);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// worldSearchLevel is an int, pushed with xlua_pushinteger; its setter below reads it back
        /// with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_worldSearchLevel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.worldSearchLevel);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// worldSearchSelectItemIndex is an int, pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_worldSearchSelectItemIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.worldSearchSelectItemIndex);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// searchPoint is a Point2D struct of X and Y and goes back through PushPoint2D, the push
        /// for that type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_searchPoint(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.PushPoint2D(L, gen_to_be_invoked.searchPoint);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// worldSearchType goes back through PushWorldSearchType, the push for that type, rather
        /// than the general Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_worldSearchType(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.PushWorldSearchType(L, gen_to_be_invoked.worldSearchType);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// declarationDigestList goes back through the general Push; its setter below expects a
        /// list of Panda.Packet.MiracleManifestoInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_declarationDigestList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.declarationDigestList);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Property setters from here on take the new value from slot 2, assign it and return 0,
        /// which is how a Lua assignment such as player.ChannelType = v reaches C#. Channel is read
        /// with the typed Get.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_ChannelType(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                Channel gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.ChannelType = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Level takes a uint from slot 2 through xlua_touint: player.Level = 30 stores 30.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Level(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.Level = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// SceneId takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SceneId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.SceneId = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// GuideID is an int, read with xlua_tointeger; player.GuideID = 5 stores 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_GuideID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.GuideID = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// ForceGuideID is an int, read with xlua_tointeger like GuideID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_ForceGuideID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.ForceGuideID = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// AllianceContribute takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllianceContribute(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.AllianceContribute = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// ChargeSum takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_ChargeSum(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.ChargeSum = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// DailyDegree takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_DailyDegree(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.DailyDegree = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// SevenTaskEndTime takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SevenTaskEndTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.SevenTaskEndTime = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// SevenTaskState takes a uint from slot 2, the same conversion as SevenTaskEndTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SevenTaskState(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.SevenTaskState = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// VipLevel takes a uint from slot 2 through xlua_touint; player.VipLevel = 3 stores 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_VipLevel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.VipLevel = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// ScoutCount takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_ScoutCount(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.ScoutCount = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// TeleportCdTime is an int, so it is read with xlua_tointeger, unlike the uint setters
        /// around it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_TeleportCdTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.TeleportCdTime = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// GuideHeroInfo takes a PlayerHeroInfo from slot 2 by GetObject and a cast; the assignment
        /// happens only if the cast succeeds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_GuideHeroInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                PlayerHeroInfo gen_value = (PlayerHeroInfo)translator.GetObject(L, 2, typeof(PlayerHeroInfo));
                gen_to_be_invoked.GuideHeroInfo = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// MonthCardTime takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_MonthCardTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.MonthCardTime = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// LuxuryCardTime takes a uint from slot 2, read the same way as MonthCardTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_LuxuryCardTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.LuxuryCardTime = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// MonthCardState takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_MonthCardState(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.MonthCardState = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// CurrentPayOrderId is a string read with lua_tostring, with no type test before it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentPayOrderId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                string gen_value = LuaDLL.Lua.lua_tostring(L, 2);
                gen_to_be_invoked.CurrentPayOrderId = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// CurrentPayItemId is an int, read with xlua_tointeger, whereas the order id beside it is
        /// a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentPayItemId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.CurrentPayItemId = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// MaxMonsterLv takes a uint from slot 2 through xlua_touint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_MaxMonsterLv(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                uint gen_value = LuaDLL.Lua.xlua_touint(L, 2);
                gen_to_be_invoked.MaxMonsterLv = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// WorldSearchMonsterLevel is an int, read with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_WorldSearchMonsterLevel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.WorldSearchMonsterLevel = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Pairs with the HealingMaxTime getter above: an int read with xlua_tointeger, so
        /// player.HealingMaxTime = 600 stores 600 and the getter then pushes whatever the property
        /// holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_HealingMaxTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.HealingMaxTime = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Pairs with the AllMineFullTime getter: an int read from slot 2 with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllMineFullTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.AllMineFullTime = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Slot 2 is fetched by GetObject and cast to Panda.TableDB.VipDB; vipDataSet is assigned
        /// only if the cast succeeds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_vipDataSet(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                Panda.TableDB.VipDB gen_value = (Panda.TableDB.VipDB)translator.GetObject(L, 2, typeof(Panda.TableDB.VipDB));
                gen_to_be_invoked.vipDataSet = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Slot 2 is cast to Panda.Packet.S2C_VipInfo after GetObject, the type the vipInfo getter
        /// pushes back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_vipInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                Panda.Packet.S2C_VipInfo gen_value = (Panda.Packet.S2C_VipInfo)translator.GetObject(L, 2, typeof(Panda.Packet.S2C_VipInfo));
                gen_to_be_invoked.vipInfo = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// GetObject converts slot 2 to a List&lt;uint&gt; for vipGiftList; if the conversion
        /// throws, the field is left as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_vipGiftList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                System.Collections.Generic.List<uint> gen_value = (System.Collections.Generic.List<uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<uint>));
                gen_to_be_invoked.vipGiftList = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Slot 2 is cast to Panda.Packet.S2C_PlayerAttribute after GetObject before syncInfo is
        /// assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_syncInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                Panda.Packet.S2C_PlayerAttribute gen_value = (Panda.Packet.S2C_PlayerAttribute)translator.GetObject(L, 2, typeof(Panda.Packet.S2C_PlayerAttribute));
                gen_to_be_invoked.syncInfo = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// worldSearchLevel takes an int from slot 2 through xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_worldSearchLevel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.worldSearchLevel = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// worldSearchSelectItemIndex takes an int from slot 2 through xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_worldSearchSelectItemIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                int gen_value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.worldSearchSelectItemIndex = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// searchPoint is read as a Point2D with the typed Get, the counterpart of PushPoint2D in
        /// its getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_searchPoint(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                Point2D gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.searchPoint = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// worldSearchType is read with the typed Get, the counterpart of PushWorldSearchType in
        /// its getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_worldSearchType(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                WorldSearchType gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.worldSearchType = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// GetObject converts slot 2 to a List&lt;Panda.Packet.MiracleManifestoInfo&gt;; if that
        /// throws, declarationDigestList is left as it was and Lua gets the error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_declarationDigestList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LocalPlayerActor gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                System.Collections.Generic.List<Panda.Packet.MiracleManifestoInfo> gen_value = (System.Collections.Generic.List<Panda.Packet.MiracleManifestoInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Panda.Packet.MiracleManifestoInfo>));
                gen_to_be_invoked.declarationDigestList = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
