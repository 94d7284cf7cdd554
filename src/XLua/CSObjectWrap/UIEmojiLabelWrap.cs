/*
 * Exposes UIEmojiLabel to Lua scripts through xLua: a constructor, an instance SetText method, and
 * static MaxCoordX/MaxCoordY integer properties with getters and setters. __Register binds each
 * callback by name into the object and class tables. Each callback reads its arguments from the
 * Lua stack, converts them, calls the C# member and returns how many values it left on the stack.
 * A C# exception is turned into a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class UIEmojiLabelWrap
    {
        
        public UIEmojiLabelWrap()
        {
        }
        
        /// <summary>
        /// SetText goes into the instance registration, so scripts call it on an object. The
        /// constructor and both coordinate accessors go into the class registration, so scripts
        /// reach them through the class rather than through an instance.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIEmojiLabel);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetText", _m_SetText);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 2, 2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxCoordX", _g_get_MaxCoordX);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxCoordY", _g_get_MaxCoordY);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxCoordX", _s_set_MaxCoordX);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxCoordY", _s_set_MaxCoordY);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack holding exactly one value is the only accepted shape. Any extra argument
                // falls through to the invalid-arguments error below instead of picking another
                // constructor.
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    UIEmojiLabel gen_ret = new UIEmojiLabel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIEmojiLabel constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_SetText(IntPtr L)
        {
            try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIEmojiLabel gen_to_be_invoked = (UIEmojiLabel)translator.FastGetCSObj(L, 1);
                // The count includes the target object at index 1. For example, obj:SetText("hi",
                // true) gives 3 and takes the second branch. Branches are tried from the most
                // arguments (4) down to the fewest (2).
                int gen_param_count = LuaAPI.lua_gettop(L);
                // Slot 2 passes when it is nil or an actual string. A Lua number there fails,
                // because the check uses lua_type and not a string-convertible test. If no branch
                // matches, control reaches the invalid-arguments error at the end.
                if (((gen_param_count == 4) 
                            && ((LuaAPI.lua_isnil(L, 2) || (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                                && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)) 
                            && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)))
                {
                    string _text = LuaAPI.lua_tostring(L, 2);
                    bool _bAnimate = LuaAPI.lua_toboolean(L, 3);
                    // The fourth argument is only required to be a number before it is read as an
                    // integer for forceStep.
                    int _forceStep = LuaAPI.xlua_tointeger(L, 4);
                    gen_to_be_invoked.SetText(_text, _bAnimate, _forceStep);
                    return 0;
                }
                if (((gen_param_count == 3) 
                            && ((LuaAPI.lua_isnil(L, 2) || (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                                && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))))
                {
                    string _text = LuaAPI.lua_tostring(L, 2);
                    bool _bAnimate = LuaAPI.lua_toboolean(L, 3);
                    gen_to_be_invoked.SetText(_text, _bAnimate);
                    return 0;
                }
                if (((gen_param_count == 2) 
                            && (LuaAPI.lua_isnil(L, 2) || (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))))
                {
                    // A nil text argument is allowed by the check above and is passed through to
                    // SetText as whatever lua_tostring returns for nil.
                    string _text = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.SetText(_text);
                    return 0;
                }
            }
            catch (System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIEmojiLabel.SetText!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_MaxCoordX(IntPtr L)
        {
            try 
            {
                // Reads the static value and pushes it as a Lua integer. The return of 1 after the
                // try block reports that one result is on the stack.
                LuaAPI.xlua_pushinteger(L, UIEmojiLabel.MaxCoordX);
            }
            catch (System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_MaxCoordY(IntPtr L)
        {
            try 
            {
                LuaAPI.xlua_pushinteger(L, UIEmojiLabel.MaxCoordY);
            }
            catch (System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_MaxCoordX(IntPtr L)
        {
            try 
            {
                // For a static setter the new value is the only item on the stack, so it sits at
                // index 1. Returning 0 means the assignment produces no Lua results.
                UIEmojiLabel.MaxCoordX = LuaAPI.xlua_tointeger(L, 1);
            }
            catch (System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_MaxCoordY(IntPtr L)
        {
            try 
            {
                // Mirrors the MaxCoordX setter: the integer at index 1 replaces the shared static
                // value seen by every label.
                UIEmojiLabel.MaxCoordY = LuaAPI.xlua_tointeger(L, 1);
            }
            catch (System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
    }
}
