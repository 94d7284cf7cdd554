/*
 * Exposes PVEBattleResultDialog.TeamItem to Lua through xLua: one method, Destroy, plus a getter
 * and a setter for each of four fields. __Register fills the method, getter and setter tables for
 * the type and installs __CreateInstance as the class constructor. Unlike the HeroItem binding,
 * the constructor takes a Transform and checks it before building the item, so no separate
 * Initialize is bound. Each callback finds the ObjectTranslator for the Lua state, reads the
 * TeamItem from stack slot 1, acts on one member, and turns any C# exception into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class PVEBattleResultDialogTeamItemWrap
    {
        public PVEBattleResultDialogTeamItemWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PVEBattleResultDialog.TeamItem);
            // Counts 1, 4 and 4 match the single method registered at -3 and the four getters at
            // -2 and four setters at -1 below; they must change together with the registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 4, 4, -1);
            // Destroy is the only method bound; set-up goes through the constructor's Transform
            // instead of an Initialize call.
            Utils.RegisterFunc(L, -3, "Destroy", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._m_Destroy));
            Utils.RegisterFunc(L, -2, "icon", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._g_get_icon));
            Utils.RegisterFunc(L, -2, "numberTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._g_get_numberTxt));
            Utils.RegisterFunc(L, -2, "gameObject", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._g_get_gameObject));
            Utils.RegisterFunc(L, -2, "slider", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._g_get_slider));
            Utils.RegisterFunc(L, -1, "icon", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._s_set_icon));
            Utils.RegisterFunc(L, -1, "numberTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._s_set_numberTxt));
            Utils.RegisterFunc(L, -1, "gameObject", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._s_set_gameObject));
            Utils.RegisterFunc(L, -1, "slider", new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap._s_set_slider));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the class constructor, so calling TeamItem from Lua with a
            // Transform builds an item.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(PVEBattleResultDialogTeamItemWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 2 means the class table plus one user argument, and Assignable confirms
                // it converts to a Transform before GetObject reads it: TeamItem(t) succeeds,
                // while TeamItem() or TeamItem(42) falls through to the invalid-arguments error.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && translator.Assignable<UnityEngine.Transform>(L, 2))
                {
                    UnityEngine.Transform arg = (UnityEngine.Transform) translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    PVEBattleResultDialog.TeamItem item = new PVEBattleResultDialog.TeamItem(arg);
                    translator.Push(L, item);
                    // One value, the new item, is pushed and reported.
                    result = 1;
                }
                else
                {
                    // Any other argument shape is rejected, since this is the only constructor
                    // form bound.
                    result = LuaDLL.Lua.luaL_error(L, "invalid arguments to PVEBattleResultDialog.TeamItem constructor!");
                }
            }
            catch (Exception exception)
            {
                // The exception's full text follows the prefix so the Lua caller sees what failed
                // in C#.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// The four getters share one shape: cast slot 1 to TeamItem, push the field, return 1; a
        /// value of another type in slot 1 makes the cast throw, which the catch reports to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_gameObject(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.gameObject);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for icon, typed UISprite_Icon according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_icon(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.icon);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for numberTxt, a UILabel according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_numberTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.numberTxt);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for slider, a UISlider according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_slider(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.slider);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Calls Destroy on the item from slot 1 and returns 0 because nothing is pushed; extra
        /// arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Destroy(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                item.Destroy();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// The four setters read the new value from slot 2, convert it to the field's type with
        /// GetObject, assign it, and return 0 since nothing is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_gameObject(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                item.gameObject = (UnityEngine.GameObject) translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_icon(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                // Converts slot 2 to UISprite_Icon, the same type as HeroItem's heroIcon.
                item.icon = (UISprite_Icon) translator.GetObject(L, 2, typeof(UISprite_Icon));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_numberTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                // Converts slot 2 to UILabel.
                item.numberTxt = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_slider(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.TeamItem item = (PVEBattleResultDialog.TeamItem) translator.FastGetCSObj(L, 1);
                // Converts slot 2 to UISlider, the same type as HeroItem's slider.
                item.slider = (UISlider) translator.GetObject(L, 2, typeof(UISlider));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }
    }
}
