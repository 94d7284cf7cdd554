using UnityEngine;
using DG.Tweening;
#if !DISABLE_XLUA
using XLua;
#endif
using LitJson;

namespace XLua.CSObjectWrap
{
    public class SpecialsGiftItemWidgetWrap
    {
        public SpecialsGiftItemWidgetWrap() { }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SpecialsGiftItemWidget);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);


            Utils.RegisterFunc(L, -3, "SetData", _m_SetData);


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
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {

                    SpecialsGiftItemWidget __cl_gen_ret = new SpecialsGiftItemWidget();
                    translator.Push(L, __cl_gen_ret);

                    return 1;
                }

            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpecialsGiftItemWidget constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpecialsGiftItemWidget __cl_gen_to_be_invoked = (SpecialsGiftItemWidget)translator.FastGetCSObj(L, 1);



                {
                    int giftId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int refreshTime = LuaDLL.Lua.xlua_tointeger(L, 3);

                    __cl_gen_to_be_invoked.SetData(giftId, refreshTime);



                    return 0;
                }

            }
            catch (System.Exception __gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e); }

        }

    }
}
