// Stand-in for the xLua runtime: ObjectTranslator and ObjectTranslatorPool, which move C# values and functions into one Lua state and back.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Moves C# values and functions into one Lua state and back. A C# object goes to Lua as a
    /// userdata that holds its index in this translator's object list and has its type's metatable;
    /// an enum value keeps one userdata that every push of it reuses, so == compares the values.
    /// </summary>
    public partial class ObjectTranslator
    {
        private readonly List<object> objects = new List<object>();
        private readonly Dictionary<object, int> enumMap = new Dictionary<object, int>();
        private readonly Dictionary<Type, int> typeMetaRefs = new Dictionary<Type, int>();
        /// <summary>
        /// The delegates whose function pointers Lua holds, kept from the garbage collector.
        /// </summary>
        private readonly List<lua_CSFunction> functions = new List<lua_CSFunction>();
        private readonly int cacheRef;
        /// <summary>
        /// Registry reference of the table of Lua helpers that LuaEnv's start chunk returns.
        /// </summary>
        internal int helpersRef;

        public ObjectTranslator(IntPtr L)
        {
            LuaAPI.lua_createtable(L, 0, 0);
            cacheRef = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        /// <summary>
        /// Pushes an enum value as its userdata, null as nil. The type's wrap must be registered.
        /// </summary>
        public void PushAny(IntPtr L, object Value)
        {
            if (Value == null)
            {
                LuaAPI.lua_pushnil(L);
                return;
            }
            int Index;
            if (!enumMap.TryGetValue(Value, out Index))
            {
                Index = objects.Count;
                objects.Add(Value);
                enumMap.Add(Value, Index);
            }
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, cacheRef);
            if (LuaAPI.lua_rawgeti(L, -1, Index) == LuaTypes.LUA_TNIL)
            {
                LuaAPI.lua_settop(L, -2);
                Marshal.WriteInt32(LuaAPI.lua_newuserdata(L, (UIntPtr)sizeof(int)), Index);
                LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, typeMetaRefs[Value.GetType()]);
                LuaAPI.lua_setmetatable(L, -2);
                LuaAPI.lua_pushvalue(L, -1);
                LuaAPI.lua_rawseti(L, -3, Index);
            }
            LuaAPI.lua_remove(L, -2);
        }

        /// <summary>
        /// The C# object of the translator's userdata at Index.
        /// </summary>
        public object FastGetCSObj(IntPtr L, int Index)
        {
            return objects[Marshal.ReadInt32(LuaAPI.lua_touserdata(L, Index))];
        }

        /// <summary>
        /// The Lua value at Index as C#: nil null, a boolean bool, an integer long, another number
        /// double, a string string, a translator's userdata its object; other values null.
        /// </summary>
        public object GetObject(IntPtr L, int Index, Type Type)
        {
            switch (LuaAPI.lua_type(L, Index))
            {
                case LuaTypes.LUA_TBOOLEAN:
                    return LuaAPI.lua_toboolean(L, Index);
                case LuaTypes.LUA_TNUMBER:
                    if (LuaAPI.lua_isinteger(L, Index) != 0)
                    {
                        return LuaAPI.xlua_tointeger(L, Index);
                    }
                    return LuaAPI.lua_tonumber(L, Index);
                case LuaTypes.LUA_TSTRING:
                    return LuaAPI.lua_tostring(L, Index);
                case LuaTypes.LUA_TUSERDATA:
                    return FastGetCSObj(L, Index);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Creates the metatable of Type's userdata and pushes it.
        /// </summary>
        internal void NewTypeMetatable(IntPtr L, Type Type, int MetaCount)
        {
            LuaAPI.lua_createtable(L, 0, MetaCount + 1);
            LuaAPI.lua_pushstring(L, "__tostring");
            PushHelper(L, "object_tostring");
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pushvalue(L, -1);
            typeMetaRefs[Type] = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        /// <summary>
        /// Pushes Function as a Lua function. A Lua wrapper calls it and raises in Lua the error
        /// that the function reports with luaL_error or by throwing.
        /// </summary>
        internal void PushCSFunction(IntPtr L, lua_CSFunction Function)
        {
            PushHelper(L, "wrap");
            PushGuardedFunction(L, Function);
            LuaAPI.lua_pcall(L, 1, 1, 0);
        }

        /// <summary>
        /// Pushes Function as a C function that returns true and its results, or false and the
        /// error message; never a Lua error, which would jump across the managed frames.
        /// </summary>
        internal void PushGuardedFunction(IntPtr L, lua_CSFunction Function)
        {
            lua_CSFunction Guarded = State =>
            {
                int Count;
                try
                {
                    Count = Function(State);
                }
                catch (Exception E)
                {
                    Count = LuaAPI.luaL_error(State, "c# exception:" + E);
                }
                bool Failed = Count == LuaAPI.ERROR_RESULT;
                Count = Failed ? 1 : Count;
                LuaAPI.lua_pushboolean(State, !Failed);
                LuaAPI.lua_insert(State, -(Count + 1));
                return Count + 1;
            };
            functions.Add(Guarded);
            LuaAPI.lua_pushcclosure(L, Marshal.GetFunctionPointerForDelegate(Guarded), 0);
        }

        internal void PushHelper(IntPtr L, string Name)
        {
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, helpersRef);
            LuaAPI.lua_pushstring(L, Name);
            LuaAPI.lua_rawget(L, -2);
            LuaAPI.lua_remove(L, -2);
        }

        /// <summary>
        /// Lua's import_type(name): registers the wrap of the type so named (xLua's wrap name: the
        /// type's full name without dots and plus signs, then "Wrap") and tells whether there was
        /// one.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        internal static int ImportType(IntPtr L)
        {
            Assembly Game = typeof(ObjectTranslator).Assembly;
            Type Type = Game.GetType(LuaAPI.lua_tostring(L, 1));
            Type Wrap = Type == null ? null : Game.GetType("XLua.CSObjectWrap." + Type.FullName.Replace(".", "").Replace("+", "") + "Wrap");
            if (Wrap != null)
            {
                Wrap.GetMethod("__Register").Invoke(null, new object[] { L });
            }
            LuaAPI.lua_pushboolean(L, Wrap != null);
            return 1;
        }

        /// <summary>
        /// __tostring of the translator's userdata: "Archer: 1", the object's text and hash code.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        internal static int ObjectToString(IntPtr L)
        {
            object Value = ObjectTranslatorPool.Instance.Find(L).FastGetCSObj(L, 1);
            LuaAPI.lua_pushstring(L, Value + ": " + Value.GetHashCode());
            return 1;
        }
    }

    /// <summary>
    /// The translator of each open Lua state.
    /// </summary>
    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public void Add(IntPtr L, ObjectTranslator Translator)
        {
            translators.Add(L, Translator);
        }

        public ObjectTranslator Find(IntPtr L)
        {
            return translators[L];
        }

        public void Remove(IntPtr L)
        {
            translators.Remove(L);
        }
    }
}
