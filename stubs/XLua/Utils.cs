// Stand-in for the xLua runtime: Utils, the registration calls that the generated wraps make.
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// What a wrap's __Register calls. BeginObjectRegister pushes four slots (the type's metatable,
    /// then its methods, getters and setters, a table each or nil for none), which
    /// EndObjectRegister sets on the metatable and pops: obj.Name finds a method, else calls a
    /// getter with obj; obj.Name = v calls a setter with obj and v. BeginClassRegister pushes the
    /// class table, its metatable and the static getters and setters, which EndClassRegister sets
    /// and pops: a getter is called with nothing, a setter with the value, the class called as a
    /// function calls the wrap's creator with the class and the arguments, and a nested type is
    /// found under its class. The class table is CS.&lt;type's full name&gt; in Lua.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The slots between BeginObjectRegister and EndObjectRegister.
        /// </summary>
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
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
            SetAccessors(L, Translator, null);
        }

        public static void BeginClassRegister(Type Type, IntPtr L, lua_CSFunction Creator, int ClassFieldCount, int StaticGetterCount, int StaticSetterCount)
        {
            LuaAPI.lua_createtable(L, 0, ClassFieldCount);
            int Class = LuaAPI.lua_gettop(L);
            ObjectTranslatorPool.Instance.Find(L).PushHelper(L, "set_cs_table");
            LuaAPI.lua_pushstring(L, Type.FullName.Replace('+', '.'));
            LuaAPI.lua_pushvalue(L, Class);
            LuaAPI.lua_pcall(L, 2, 0, 0);
            LuaAPI.lua_createtable(L, 0, 0);
            if (Creator != null)
            {
                RegisterFunc(L, -1, "__call", Creator);
            }
            PushTableOrNil(L, StaticGetterCount);
            PushTableOrNil(L, StaticSetterCount);
            LuaAPI.lua_pushvalue(L, Class + 1);
            LuaAPI.lua_setmetatable(L, Class);
        }

        public static void EndClassRegister(Type Type, IntPtr L, ObjectTranslator Translator)
        {
            SetAccessors(L, Translator, Type.FullName.Replace('+', '.'));
        }

        /// <summary>
        /// Sets __index and __newindex on the metatable from the getters at -2 and setters at -1
        /// (tables or nils), and pops the four slots: an object's, with its metatable at -4 and
        /// methods at -3, or, when ClassName is its Lua name, a class table's, with the class at -4
        /// and its metatable at -3.
        /// </summary>
        private static void SetAccessors(IntPtr L, ObjectTranslator Translator, string ClassName)
        {
            Translator.PushHelper(L, "set_accessors");
            LuaAPI.lua_insert(L, -5);
            if (ClassName == null)
            {
                LuaAPI.lua_pushnil(L);
            }
            else
            {
                LuaAPI.lua_pushstring(L, ClassName);
            }
            LuaAPI.lua_pcall(L, 5, 0, 0);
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
