using UnityEngine;
using System;
using LitJson;
#if !DISABLE_XLUA
using XLua;
#endif

namespace XLua.CSObjectWrap
{
    public class SpecialsGiftJsonWrap
    {
        public SpecialsGiftJsonWrap() { }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SpecialsGiftJson);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 10, 10, -1);


            Utils.RegisterFunc(L, -3, "Parse", _m_Parse);


            Utils.RegisterFunc(L, -2, "name", _g_get_name);
            Utils.RegisterFunc(L, -2, "endTime", _g_get_endTime);
            Utils.RegisterFunc(L, -2, "tips", _g_get_tips);
            Utils.RegisterFunc(L, -2, "help", _g_get_help);
            Utils.RegisterFunc(L, -2, "count", _g_get_count);
            Utils.RegisterFunc(L, -2, "pkey", _g_get_pkey);
            Utils.RegisterFunc(L, -2, "proportion", _g_get_proportion);
            Utils.RegisterFunc(L, -2, "spr", _g_get_spr);
            Utils.RegisterFunc(L, -2, "uvRect", _g_get_uvRect);
            Utils.RegisterFunc(L, -2, "reward", _g_get_reward);

            Utils.RegisterFunc(L, -1, "name", _s_set_name);
            Utils.RegisterFunc(L, -1, "endTime", _s_set_endTime);
            Utils.RegisterFunc(L, -1, "tips", _s_set_tips);
            Utils.RegisterFunc(L, -1, "help", _s_set_help);
            Utils.RegisterFunc(L, -1, "count", _s_set_count);
            Utils.RegisterFunc(L, -1, "pkey", _s_set_pkey);
            Utils.RegisterFunc(L, -1, "proportion", _s_set_proportion);
            Utils.RegisterFunc(L, -1, "spr", _s_set_spr);
            Utils.RegisterFunc(L, -1, "uvRect", _s_set_uvRect);
            Utils.RegisterFunc(L, -1, "reward", _s_set_reward);

            Utils.EndObjectRegister(type, L, translator, null, null, null,
                                           null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                {
                    string _jsonStr = LuaDLL.Lua.lua_tostring(L, 2);

                    SpecialsGiftJson __cl_gen_ret = new SpecialsGiftJson(_jsonStr);
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpecialsGiftJson constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Parse(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);



                {
                    string _jsonStr = LuaDLL.Lua.lua_tostring(L, 2);

                    __cl_gen_to_be_invoked.Parse(_jsonStr);



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_name(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, __cl_gen_to_be_invoked.name);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_endTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.endTime);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tips(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, __cl_gen_to_be_invoked.tips);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_help(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, __cl_gen_to_be_invoked.help);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_count(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.count);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_pkey(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.pkey);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_proportion(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.proportion);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_spr(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, __cl_gen_to_be_invoked.spr);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_uvRect(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector4(L, __cl_gen_to_be_invoked.uvRect);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_reward(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.reward);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_name(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.name = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_endTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.endTime = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tips(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.tips = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_help(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.help = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_count(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.count = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_pkey(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.pkey = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_proportion(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.proportion = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_spr(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.spr = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_uvRect(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector4 __cl_gen_value;
                translator.Get(L, 2, out __cl_gen_value);
                __cl_gen_to_be_invoked.uvRect = __cl_gen_value;
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_reward(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftJson __cl_gen_to_be_invoked = (SpecialsGiftJson)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.reward = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }
    }
}
