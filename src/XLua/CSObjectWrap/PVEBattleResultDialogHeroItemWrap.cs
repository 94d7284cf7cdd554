/*
 * Exposes the UI fields and two methods of PVEBattleResultDialog.HeroItem to Lua through xLua.
 * __Register builds the type's Lua metadata for one Lua state: two methods, nine field getters and
 * nine field setters, then a class entry whose constructor is __CreateInstance. Every callback
 * follows the same path: find the ObjectTranslator bound to the Lua state, read the HeroItem from
 * stack slot 1, read or write one member, and return how many values it pushed back to Lua. Any C#
 * exception inside a callback is caught and raised as a Lua error carrying the exception text, so
 * failures reach the calling Lua script instead of propagating out of a native callback.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class PVEBattleResultDialogHeroItemWrap
    {
        /// <summary>
        /// Holds no fields; every callback below is static and gets all its state from the Lua
        /// stack and the translator.
        /// </summary>
        public PVEBattleResultDialogHeroItemWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            // The translator is looked up per Lua state, so registration is done once for each
            // state that needs the type; it converts between Lua values and C# objects in every
            // callback here.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PVEBattleResultDialog.HeroItem);
            // The counts 2, 9 and 9 equal the numbers of RegisterFunc calls made at -3, -2 and -1
            // below, so adding or removing a member means changing both its registration and the
            // matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 9, 9, -1);
            // Entries at -3 are methods, called from Lua with colon syntax so the HeroItem lands
            // in stack slot 1, which is where each method callback reads it.
            Utils.RegisterFunc(L, -3, "Initialize", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._m_Initialize));
            Utils.RegisterFunc(L, -3, "Destroy", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._m_Destroy));
            // Entries at -2 are field getters; each of the nine names is registered again at -1
            // with a setter, so every exposed field can be both read and written from Lua.
            Utils.RegisterFunc(L, -2, "heroIcon", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_heroIcon));
            Utils.RegisterFunc(L, -2, "heroNameTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_heroNameTxt));
            Utils.RegisterFunc(L, -2, "playerNameTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_playerNameTxt));
            Utils.RegisterFunc(L, -2, "slider", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_slider));
            Utils.RegisterFunc(L, -2, "allianceBanner", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_allianceBanner));
            Utils.RegisterFunc(L, -2, "allianceShortNameTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_allianceShortNameTxt));
            Utils.RegisterFunc(L, -2, "tip", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_tip));
            Utils.RegisterFunc(L, -2, "heroDB", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_heroDB));
            Utils.RegisterFunc(L, -2, "gameObject", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._g_get_gameObject));
            // Entries at -1 are field setters, each taking the new value from stack slot 2.
            Utils.RegisterFunc(L, -1, "heroIcon", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_heroIcon));
            Utils.RegisterFunc(L, -1, "heroNameTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_heroNameTxt));
            Utils.RegisterFunc(L, -1, "playerNameTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_playerNameTxt));
            Utils.RegisterFunc(L, -1, "slider", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_slider));
            Utils.RegisterFunc(L, -1, "allianceBanner", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_allianceBanner));
            Utils.RegisterFunc(L, -1, "allianceShortNameTxt", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_allianceShortNameTxt));
            Utils.RegisterFunc(L, -1, "tip", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_tip));
            Utils.RegisterFunc(L, -1, "heroDB", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_heroDB));
            Utils.RegisterFunc(L, -1, "gameObject", new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap._s_set_gameObject));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, so calling the class from
            // Lua creates a new HeroItem.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(PVEBattleResultDialogHeroItemWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor callback. Stack slot 1 holds the class table being called, so a top of 1
        /// means Lua passed no arguments, which matches HeroItem's parameterless constructor:
        /// HeroItem() builds an item, while HeroItem(x) gives a top of 2 and hits the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    PVEBattleResultDialog.HeroItem item = new PVEBattleResultDialog.HeroItem();
                    translator.Push(L, item);
                    // Returning 1 tells Lua that one value, the new item, was pushed.
                    result = 1;
                }
                else
                {
                    // Any other argument count is rejected, since this is the only constructor
                    // form bound for HeroItem.
                    result = LuaDLL.Lua.luaL_error(L, "invalid arguments to PVEBattleResultDialog.HeroItem constructor!");
                }
            }
            catch (Exception exception)
            {
                // The exception's full text follows the prefix, so the Lua side sees what failed
                // on the C# side.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Getter for allianceBanner. If slot 1 does not hold a HeroItem the cast throws and the
        /// catch turns that into a Lua error; a null item makes the field access throw and is
        /// reported the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_allianceBanner(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.allianceBanner);
                // One result, the pushed field value, is reported to Lua.
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for allianceShortNameTxt, a UILabel according to its setter; the value is pushed
        /// as it is, with no check on whether it has been assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_allianceShortNameTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.allianceShortNameTxt);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for gameObject; this member is writable through its setter too, so Lua reads
        /// whatever was last assigned from either side.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_gameObject(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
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
        /// Getter for heroDB, typed Panda.TableDB.HeroDB according to its setter; the getter passes
        /// it to Lua without inspecting it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_heroDB(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.heroDB);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for heroIcon, typed UISprite_Icon according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_heroIcon(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.heroIcon);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for heroNameTxt; same shape as the other getters, with one value pushed and 1
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_heroNameTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.heroNameTxt);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for playerNameTxt, a UILabel like heroNameTxt and allianceShortNameTxt.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_playerNameTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.playerNameTxt);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Getter for slider, typed UISlider according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_slider(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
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
        /// Getter for tip, which holds a GameObject rather than a UI component.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_tip(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                translator.Push(L, item.tip);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Calls Destroy on the item from slot 1 and returns 0 because nothing is pushed; nothing
        /// past slot 1 is read, so any extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Destroy(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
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
        /// Unlike the constructor, no argument count is checked here: slot 2 is read as a Transform
        /// and handed to Initialize, so a missing or wrong value is left to GetObject and
        /// Initialize, and anything they throw becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Initialize(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                UnityEngine.Transform transform = (UnityEngine.Transform) translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                item.Initialize(transform);
                // Initialize returns nothing to Lua, so no results are reported.
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for allianceBanner: the new value at slot 2 is converted to UISprite by GetObject
        /// before assignment, and 0 is returned because an assignment gives Lua no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_allianceBanner(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.allianceBanner = (UISprite) translator.GetObject(L, 2, typeof(UISprite));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for allianceShortNameTxt, converting slot 2 to UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_allianceShortNameTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.allianceShortNameTxt = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for gameObject, converting slot 2 to UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_gameObject(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.gameObject = (UnityEngine.GameObject) translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for heroDB, converting slot 2 to Panda.TableDB.HeroDB.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_heroDB(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.heroDB = (Panda.TableDB.HeroDB) translator.GetObject(L, 2, typeof(Panda.TableDB.HeroDB));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for heroIcon, converting slot 2 to UISprite_Icon.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_heroIcon(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.heroIcon = (UISprite_Icon) translator.GetObject(L, 2, typeof(UISprite_Icon));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for heroNameTxt; the same UILabel conversion is used by all three label setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_heroNameTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.heroNameTxt = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for playerNameTxt, converting slot 2 to UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_playerNameTxt(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.playerNameTxt = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for slider, converting slot 2 to UISlider.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_slider(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.slider = (UISlider) translator.GetObject(L, 2, typeof(UISlider));
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for tip; it converts to GameObject just as the gameObject setter does, though the
        /// two fields are separate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_tip(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PVEBattleResultDialog.HeroItem item = (PVEBattleResultDialog.HeroItem) translator.FastGetCSObj(L, 1);
                item.tip = (UnityEngine.GameObject) translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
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
