using UnityEngine;
using LitJson;
#if !DISABLE_XLUA
using XLua;
#endif

namespace XLua.CSObjectWrap
{
    public class SpecialsGiftRewardDialogRewardItemWrap
    {
        public SpecialsGiftRewardDialogRewardItemWrap() { }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SpecialsGiftRewardDialog.RewardItem);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);



            Utils.RegisterFunc(L, -2, "numLabel", _g_get_numLabel);
            Utils.RegisterFunc(L, -2, "frame", _g_get_frame);
            Utils.RegisterFunc(L, -2, "icon", _g_get_icon);

            Utils.RegisterFunc(L, -1, "numLabel", _s_set_numLabel);
            Utils.RegisterFunc(L, -1, "frame", _s_set_frame);
            Utils.RegisterFunc(L, -1, "icon", _s_set_icon);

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
                if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.Transform>(L, 2))
                {
                    UnityEngine.Transform trans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));

                    SpecialsGiftRewardDialog.RewardItem __cl_gen_ret = new SpecialsGiftRewardDialog.RewardItem(trans);
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpecialsGiftRewardDialog.RewardItem constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_numLabel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftRewardDialog.RewardItem __cl_gen_to_be_invoked = (SpecialsGiftRewardDialog.RewardItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.numLabel);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_frame(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftRewardDialog.RewardItem __cl_gen_to_be_invoked = (SpecialsGiftRewardDialog.RewardItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.frame);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_icon(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftRewardDialog.RewardItem __cl_gen_to_be_invoked = (SpecialsGiftRewardDialog.RewardItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.icon);
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_numLabel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftRewardDialog.RewardItem __cl_gen_to_be_invoked = (SpecialsGiftRewardDialog.RewardItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.numLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_frame(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftRewardDialog.RewardItem __cl_gen_to_be_invoked = (SpecialsGiftRewardDialog.RewardItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.frame = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_icon(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftRewardDialog.RewardItem __cl_gen_to_be_invoked = (SpecialsGiftRewardDialog.RewardItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.icon = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return 0;
        }
    }
}
