/*
 * Exposes the ImageTextGuideType enum to Lua via xLua. __Register stores six named values and a
 * __CastFrom converter on the class table, and registers instances with an empty metatable.
 * __CastFrom turns an integer, or one of the six names, into the enum value and pushes it. Every
 * other input raises a Lua error. Unlike the byte-narrowing converters beside it, the numeric path
 * here casts the 64-bit integer straight to the enum.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    
    public class ImageTextGuideTypeWrap 
    {
	    private static LuaDLL.lua_CSFunction castFromFunction = null;
			
        public ImageTextGuideTypeWrap() 
        {
			
			
		}
        
        
		/// <summary>
		/// The object registration adds nothing because all its counts are zero. The class
		/// registration carries the values and the converter.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ImageTextGuideType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ImageTextGuideType), L, translator, null, null, null, null, null);

            // The 7 equals six values plus __CastFrom. Raise it whenever a name is added below.
            Utils.BeginClassRegister(typeof(ImageTextGuideType), L, null, 7, 0, 0);
            // The Lua key and the stored value are paired by hand, so keep the string and the
            // member identical.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Monster", ImageTextGuideType.Monster);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mine", ImageTextGuideType.Mine);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dragon", ImageTextGuideType.Dragon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Fort", ImageTextGuideType.Fort);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Miracle", ImageTextGuideType.Miracle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mission", ImageTextGuideType.Mission);
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(ImageTextGuideType), L, translator);
        }

		/// <summary>
		/// Lets the method be given to the Lua C library as a native callback in ahead-of-time
		/// builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read. A missing argument is neither number nor string and falls
            // through to the final error.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no intermediate byte cast here. How an out-of-range integer maps
                // depends on the enum's underlying type, and nothing checks that the result names
                // a member.
                translator.PushImageTextGuideType(L, (ImageTextGuideType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                 // Names are tested in order, so "Mission" costs six comparisons and any other
                 // string costs all six before failing.
                 if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Monster"))
                {
                    translator.PushImageTextGuideType(L, ImageTextGuideType.Monster);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mine"))
                {
                    translator.PushImageTextGuideType(L, ImageTextGuideType.Mine);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Dragon"))
                {
                    translator.PushImageTextGuideType(L, ImageTextGuideType.Dragon);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Fort"))
                {
                    translator.PushImageTextGuideType(L, ImageTextGuideType.Fort);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Miracle"))
                {
                    translator.PushImageTextGuideType(L, ImageTextGuideType.Miracle);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mission"))
                {
                    translator.PushImageTextGuideType(L, ImageTextGuideType.Mission);
                }
                 else
                {
                    // Numeric text such as "2" is not converted and fails here like any unknown
                    // name.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for ImageTextGuideType!");
                }
            }
            else
            {
				// nil, tables, booleans and userdata all raise this error.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for ImageTextGuideType! Expect number or string, got + " + lua_type);
            }
            
            // One value is returned, the enum pushed by the branch that matched.
            return 1;
        }
    }

}
