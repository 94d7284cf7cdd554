// Stand-in for the xLua runtime: Utils, the registration calls that the generated wraps make.
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// What a wrap's __Register calls. BeginObjectRegister pushes four slots (the type's metatable,
    /// then its methods, getters and setters, a table each or nil for none), which
    /// EndObjectRegister pops; BeginClassRegister pushes the class table, its metatable and the
    /// static getters and setters, which EndClassRegister pops. The class table is CS.&lt;type's
    /// full name&gt; in Lua.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The class table's slot between BeginClassRegister and EndClassRegister.
        /// </summary>
        public const int CLS_IDX = -4;

        public static void BeginObjectRegister(Type Type, IntPtr L, ObjectTranslator Translator, int MetaCount, int MethodCount, int GetterCount, int SetterCount, int TypeId = -1)
        {
            Translator.NewTypeMetatable(L, Type, MetaCount);
            PushTableOrNil(L, MethodCount);
            PushTableOrNil(L, GetterCount);
            PushTableOrNil(L, SetterCount);
        }

        public static void EndObjectRegister(Type Type, IntPtr L, ObjectTranslator Translator, lua_CSFunction CsIndexer, lua_CSFunction CsNewIndexer, Type BaseType, lua_CSFunction ArrayIndexer, lua_CSFunction ArrayNewIndexer)
        {
            LuaAPI.lua_settop(L, -5);
        }

        public static void BeginClassRegister(Type Type, IntPtr L, lua_CSFunction Creator, int ClassFieldCount, int StaticGetterCount, int StaticSetterCount)
        {
            LuaAPI.lua_createtable(L, 0, ClassFieldCount);
            int Class = LuaAPI.lua_gettop(L);
            ObjectTranslatorPool.Instance.Find(L).PushHelper(L, "set_cs_table");
            LuaAPI.lua_pushstring(L, Type.FullName);
            LuaAPI.lua_pushvalue(L, Class);
            LuaAPI.lua_pcall(L, 2, 0, 0);
            LuaAPI.lua_createtable(L, 0, 0);
            PushTableOrNil(L, StaticGetterCount);
            PushTableOrNil(L, StaticSetterCount);
            LuaAPI.lua_pushvalue(L, Class + 1);
            LuaAPI.lua_setmetatable(L, Class);
        }

        public static void EndClassRegister(Type Type, IntPtr L, ObjectTranslator Translator)
        {
            LuaAPI.lua_settop(L, -5);
        }

        /// <summary>
        /// Sets the field Name of the table at Index to Function.
        /// </summary>
        public static void RegisterFunc(IntPtr L, int Index, string Name, lua_CSFunction Function)
        {
            Index = LuaAPI.lua_absindex(L, Index);
            LuaAPI.lua_pushstring(L, Name);
            ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, Function);
            LuaAPI.lua_rawset(L, Index);
        }

        /// <summary>
        /// Sets the field Name of the table at Index to Value.
        /// </summary>
        public static void RegisterObject(IntPtr L, ObjectTranslator Translator, int Index, string Name, object Value)
        {
            Index = LuaAPI.lua_absindex(L, Index);
            LuaAPI.lua_pushstring(L, Name);
            Translator.PushAny(L, Value);
            LuaAPI.lua_rawset(L, Index);
        }

        private static void PushTableOrNil(IntPtr L, int Count)
        {
            if (Count == 0)
            {
                LuaAPI.lua_pushnil(L);
                return;
            }
            LuaAPI.lua_createtable(L, 0, Count);
        }
    }
}
