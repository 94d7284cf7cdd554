/*
 * Registers GameWorld's static state with a Lua state and answers reads of it. __Register finds
 * the translator for L, registers an instance side with no methods, getters or setters, then a
 * class side holding the two getters. Each getter looks up the translator again, pushes one static
 * value and reports one result, and turns any C# exception into a Lua error carrying its text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for GameWorld, which XLua_Gen_Initer_Register__ names: the class table gives
    /// scripts the player state, CS.GameWorld.localPlayer and CS.GameWorld.Inventory.
    /// </summary>
    public class GameWorldWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GameWorld);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // No creator is passed and the setter count is 0, so scripts get neither a constructor
            // on the class table nor a way to assign either property from Lua.
            Utils.BeginClassRegister(type, L, null, 1, 2, 0);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "localPlayer", _g_get_localPlayer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Inventory", _g_get_Inventory);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_localPlayer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GameWorld.localPlayer);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Inventory(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GameWorld.Inventory);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
