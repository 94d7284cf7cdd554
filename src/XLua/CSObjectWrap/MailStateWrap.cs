/*
 * Exposes the MailState enum to Lua. __Register stores its four named values on a class table and
 * adds __CastFrom. __CastFrom builds a MailState from a Lua number or from one of the four exact
 * names, and pushes it through the state's ObjectTranslator.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MailStateWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public MailStateWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MailState), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(MailState), L, translator, null, null, null, null, null);
            // 5 = the four values registered below plus __CastFrom; keep this count matched to the
            // fields.
            Utils.BeginClassRegister(typeof(MailState), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAIL_STATE_READ_FLAG", MailState.MAIL_STATE_READ_FLAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAIL_STATE_STAR_FLAG", MailState.MAIL_STATE_STAR_FLAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAIL_STATE_ATTACH_FLAG", MailState.MAIL_STATE_ATTACH_FLAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAIL_STATE_GROUP_FLAG", MailState.MAIL_STATE_GROUP_FLAG);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MailState), L, translator);
        }
        
        
        
        /// <summary>
        /// Native callback attribute for AOT builds such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any number yields a value after being cut to its low byte, including numbers
				// equal to none of the four named members. Only the string path is limited to
				// those four names.
				translator.PushMailState(L, (MailState)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Full names are required, for example "MAIL_STATE_READ_FLAG"; a short form such
                // as "READ" falls through to the invalid-string error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "MAIL_STATE_READ_FLAG"))
                    translator.PushMailState(L, MailState.MAIL_STATE_READ_FLAG);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAIL_STATE_STAR_FLAG"))
                    translator.PushMailState(L, MailState.MAIL_STATE_STAR_FLAG);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAIL_STATE_ATTACH_FLAG"))
                    translator.PushMailState(L, MailState.MAIL_STATE_ATTACH_FLAG);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAIL_STATE_GROUP_FLAG"))
                    translator.PushMailState(L, MailState.MAIL_STATE_GROUP_FLAG);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for MailState!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for MailState! Expect number or string, got + " + lua_type);
            
            // Success always leaves one MailState on the stack, so this returns 1.
            return 1;
        }
        
		
		
		
    }
}
