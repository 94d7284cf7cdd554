#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CsFunction;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;
using XLua;
using Panda.Packet;
using Panda.TableDB;

namespace XLua.CSObjectWrap
{
    public class InventoryComponentWrap
    {
        public InventoryComponentWrap() { }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(InventoryComponent);


            Utils.BeginObjectRegister(type, L, translator, 0, 34, 9, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyComponent", _m_DestroyComponent);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestInventoryInfos", _m_RequestInventoryInfos);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReceiveItemUpdate", _m_OnReceiveItemUpdate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDeleteItem", _m_OnDeleteItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasItem", _m_HasItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemsByType", _m_GetItemsByType);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemByInstanceID", _m_GetItemByInstanceID);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemByDataID", _m_GetItemByDataID);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemCountByDataID", _m_GetItemCountByDataID);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroToken", _m_GetHeroToken);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseCureSpeedUpeItem", _m_UseCureSpeedUpeItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseBuildSpeedUpeItem", _m_UseBuildSpeedUpeItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseRandomTeleportItem", _m_UseRandomTeleportItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseItemByDataId", _m_UseItemByDataId);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseItem", _m_UseItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WorldUseItem", _m_WorldUseItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseExpCrystal", _m_UseExpCrystal);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseToken", _m_UseToken);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCdTIme", _m_SetCdTIme);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCdTime", _m_GetCdTime);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestHeroEquipments", _m_RequestHeroEquipments);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestEquipHeroEquipment", _m_RequestEquipHeroEquipment);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRecieveEquipmentResult", _m_OnRecieveEquipmentResult);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestComposeEquipment", _m_RequestComposeEquipment);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestUpgradeEquipment", _m_RequestUpgradeEquipment);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasBetterEquipment", _m_HasBetterEquipment);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroEquipmentList", _m_GetHeroEquipmentList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateHeroEquipmentState", _m_UpdateHeroEquipmentState);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateAllHeroEquipmentState", _m_UpdateAllHeroEquipmentState);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestTreasureMarketInfo", _m_RequestTreasureMarketInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestTreasureMarketBuy", _m_RequestTreasureMarketBuy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasEquipableSkill", _m_HasEquipableSkill);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestReinforceInfo", _m_RequestReinforceInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanComposedFragmentCount", _g_get_CanComposedFragmentCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectedEquipmentID", _g_get_SelectedEquipmentID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseableExp", _g_get_UseableExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TreasureMarketInfo", _g_get_TreasureMarketInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TreasureMarketFreeCount", _g_get_TreasureMarketFreeCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TreasureMarketAllCount", _g_get_TreasureMarketAllCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReinforceID", _g_get_ReinforceID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReinforceTime", _g_get_ReinforceTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SelectedEquipmentID", _s_set_SelectedEquipmentID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReinforceID", _s_set_ReinforceID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReinforceTime", _s_set_ReinforceTime);
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 13, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_SUCCESS", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_ITEM_UNENOUGH", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_HERO_NOT_EXIST", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_DATA_ERROR", 4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_CONDITION_LIMIT", 5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_IN_CD", 6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_CANCEL_SUCCESS", 7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_NO_CANCELBALE", 8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_BREAK", 9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_HERO_ITEM_MOVEMENT_LIMIT", 10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_TREASURE_MARKET_BUY_SUC", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_TREASURE_MARKET_BUY_FAILED", 2);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {

            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<ActorBase>(L, 2))
                {
                    ActorBase _ownerActor = (ActorBase)translator.GetObject(L, 2, typeof(ActorBase));
                    InventoryComponent __cl_gen_ret = new InventoryComponent(_ownerActor);
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

            return LuaAPI.luaL_error(L, "invalid arguments to InventoryComponent constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.Initialize(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DestroyComponent(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    __cl_gen_to_be_invoked.DestroyComponent(  );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestInventoryInfos(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    __cl_gen_to_be_invoked.RequestInventoryInfos(  );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnReceiveItemUpdate(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                NetPacket pkt = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));

                __cl_gen_to_be_invoked.OnReceiveItemUpdate( pkt );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnDeleteItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                NetPacket pkt = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));

                __cl_gen_to_be_invoked.OnDeleteItem( pkt );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HasItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);
                int itemDataId = LuaAPI.xlua_tointeger(L, 3);



                {
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.HasItem( bagType, itemDataId );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetItemsByType(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);


                {
                    System.Collections.Generic.List<ItemParent> __cl_gen_ret = __cl_gen_to_be_invoked.GetItemsByType( bagType );
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetItemByInstanceID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);
                int itemId = LuaAPI.xlua_tointeger(L, 3);



                {
                    ItemParent __cl_gen_ret = __cl_gen_to_be_invoked.GetItemByInstanceID( bagType, itemId );
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetItemByDataID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);
                int itemDataId = LuaAPI.xlua_tointeger(L, 3);



                {
                    System.Collections.Generic.List<ItemParent> __cl_gen_ret = __cl_gen_to_be_invoked.GetItemByDataID( bagType, itemDataId );
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetItemCountByDataID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);
                int itemDataId = LuaAPI.xlua_tointeger(L, 3);



                {
                    int __cl_gen_ret = __cl_gen_to_be_invoked.GetItemCountByDataID( bagType, itemDataId );
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHeroToken(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    Panda.TableDB.ItemTokenDB __cl_gen_ret = __cl_gen_to_be_invoked.GetHeroToken(  );
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseCureSpeedUpeItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                int itemSlot = LuaAPI.xlua_tointeger(L, 2);
                int itemDataId = LuaAPI.xlua_tointeger(L, 3);
                int cureId = LuaAPI.xlua_tointeger(L, 4);

                __cl_gen_to_be_invoked.UseCureSpeedUpeItem( itemSlot, itemDataId, cureId );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseBuildSpeedUpeItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);


                int __gen_param_count = LuaAPI.lua_gettop(L);

                if(__gen_param_count == 4&& translator.Assignable<BuildingType>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    BuildingType buildType;translator.Get(L, 2, out buildType);
                    int itemDataId = LuaAPI.xlua_tointeger(L, 3);
                    int itemInstanceId = LuaAPI.xlua_tointeger(L, 4);
                    
                    __cl_gen_to_be_invoked.UseBuildSpeedUpeItem( buildType, itemDataId, itemInstanceId );
                    
                    return 0;
                }
                if(__gen_param_count == 3&& translator.Assignable<BuildingType>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    BuildingType buildType;translator.Get(L, 2, out buildType);
                    int itemDataId = LuaAPI.xlua_tointeger(L, 3);
                    
                    __cl_gen_to_be_invoked.UseBuildSpeedUpeItem( buildType, itemDataId );
                    
                    return 0;
                }
                
            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }
            
            return LuaAPI.luaL_error(L, "invalid arguments to InventoryComponent.UseBuildSpeedUpeItem!");
        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseRandomTeleportItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    __cl_gen_to_be_invoked.UseRandomTeleportItem(  );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseItemByDataId(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);
                int itemDataId = LuaAPI.xlua_tointeger(L, 3);
                int uiSelect = LuaAPI.xlua_tointeger(L, 4);
                int useTime = LuaAPI.xlua_tointeger(L, 5);



                {
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.UseItemByDataId( bagType, itemDataId, uiSelect, useTime );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                BagType bagType;translator.Get(L, 2, out bagType);
                int itemDataId = LuaAPI.xlua_tointeger(L, 3);
                int uiSelect = LuaAPI.xlua_tointeger(L, 4);
                int useTime = LuaAPI.xlua_tointeger(L, 5);

                __cl_gen_to_be_invoked.UseItem( bagType, itemDataId, uiSelect, useTime );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_WorldUseItem(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                uint itemDataId = LuaAPI.xlua_touint(L, 2);
                uint uiSelect = LuaAPI.xlua_touint(L, 3);
                uint useTime = LuaAPI.xlua_touint(L, 4);

                __cl_gen_to_be_invoked.WorldUseItem( itemDataId, uiSelect, useTime );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseExpCrystal(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                uint _InventoryID = LuaAPI.xlua_touint(L, 2);
                System.Collections.Generic.List<Panda.Packet.GM_TwoIntValue> _CrystalUsedList = (System.Collections.Generic.List<Panda.Packet.GM_TwoIntValue>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<Panda.Packet.GM_TwoIntValue>));

                __cl_gen_to_be_invoked.UseExpCrystal( _InventoryID, _CrystalUsedList );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseToken(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                uint _InventoryID = LuaAPI.xlua_touint(L, 2);

                __cl_gen_to_be_invoked.UseToken( _InventoryID );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetCdTIme(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                int itemDataId = LuaAPI.xlua_tointeger(L, 2);

                __cl_gen_to_be_invoked.SetCdTIme( itemDataId );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCdTime(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                int itemDataId = LuaAPI.xlua_tointeger(L, 2);



                {
                    int __cl_gen_ret = __cl_gen_to_be_invoked.GetCdTime( itemDataId );
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestHeroEquipments(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                uint heroID = LuaAPI.xlua_touint(L, 2);

                __cl_gen_to_be_invoked.RequestHeroEquipments( heroID );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestEquipHeroEquipment(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                uint heroID = LuaAPI.xlua_touint(L, 2);
                EquipmentPosition position;translator.Get(L, 3, out position);
                int InstanceID = LuaAPI.xlua_tointeger(L, 4);

                __cl_gen_to_be_invoked.RequestEquipHeroEquipment( heroID, position, InstanceID );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnRecieveEquipmentResult(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                NetPacket pkt = (NetPacket)translator.GetObject(L, 2, typeof(NetPacket));

                __cl_gen_to_be_invoked.OnRecieveEquipmentResult( pkt );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestComposeEquipment(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                int equipmentDataId = LuaAPI.xlua_tointeger(L, 2);

                __cl_gen_to_be_invoked.RequestComposeEquipment( equipmentDataId );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestUpgradeEquipment(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                int equipmentDataId = LuaAPI.xlua_tointeger(L, 2);
                int instanceID = LuaAPI.xlua_tointeger(L, 3);

                __cl_gen_to_be_invoked.RequestUpgradeEquipment( equipmentDataId, instanceID );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HasBetterEquipment(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.HasBetterEquipment(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHeroEquipmentList(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                uint externId = LuaAPI.xlua_touint(L, 2);



                {
                    System.Collections.Generic.List<int> __cl_gen_ret = __cl_gen_to_be_invoked.GetHeroEquipmentList( externId );
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateHeroEquipmentState(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                PlayerHeroInfo hero = (PlayerHeroInfo)translator.GetObject(L, 2, typeof(PlayerHeroInfo));

                __cl_gen_to_be_invoked.UpdateHeroEquipmentState( hero );



                return 0;

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateAllHeroEquipmentState(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    __cl_gen_to_be_invoked.UpdateAllHeroEquipmentState(  );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestTreasureMarketInfo(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    __cl_gen_to_be_invoked.RequestTreasureMarketInfo(  );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestTreasureMarketBuy(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                int dataId = LuaAPI.xlua_tointeger(L, 2);



                {
                    __cl_gen_to_be_invoked.RequestTreasureMarketBuy( dataId );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HasEquipableSkill(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                Vocation ownerVocation;translator.Get(L, 2, out ownerVocation);



                {
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.HasEquipableSkill( ownerVocation );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestReinforceInfo(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);



                {
                    __cl_gen_to_be_invoked.RequestReinforceInfo(  );



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaAPI.luaL_error(L, "c# exception:" + __gen_e); }

        }




        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CanComposedFragmentCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.CanComposedFragmentCount);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SelectedEquipmentID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.SelectedEquipmentID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UseableExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, __cl_gen_to_be_invoked.UseableExp);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TreasureMarketInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.TreasureMarketInfo);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TreasureMarketFreeCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.TreasureMarketFreeCount);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TreasureMarketAllCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.TreasureMarketAllCount);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.Type);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReinforceID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.ReinforceID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReinforceTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.ReinforceTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SelectedEquipmentID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.SelectedEquipmentID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReinforceID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.ReinforceID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReinforceTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                InventoryComponent __cl_gen_to_be_invoked = (InventoryComponent)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.ReinforceTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }




    }
}
