// Stand-in for the xLua runtime: ObjectTranslator and ObjectTranslatorPool, which move C# values and functions into one Lua state and back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Moves C# values and functions into one Lua state and back. Booleans, numbers and strings
    /// go as Lua values; another C# object goes as a userdata that holds its index in this
    /// translator's object list and has its type's metatable (its wrap's methods and fields, or
    /// none). An object keeps one userdata while Lua holds it (an enum value one per value), so ==
    /// compares them; when Lua collects it, the object's slot is freed.
    /// </summary>
    public partial class ObjectTranslator
    {
        private readonly List<object> objects = new List<object>();
        private readonly Stack<int> freeIndexes = new Stack<int>();
        private readonly Dictionary<object, int> enumMap = new Dictionary<object, int>();
        private readonly Dictionary<object, int> reverseMap = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<Type, int> typeMetaRefs = new Dictionary<Type, int>();
        /// <summary>
        /// The delegates whose function pointers Lua holds, kept from the garbage collector.
        /// </summary>
        private readonly List<lua_CSFunction> functions = new List<lua_CSFunction>();
        /// <summary>
        /// Registry reference of the table of userdata by object index, with weak values.
        /// </summary>
        private readonly int cacheRef;
        private readonly LuaEnv luaEnv;
        /// <summary>
        /// Registry reference of the table of Lua helpers that LuaEnv's start chunk returns.
        /// </summary>
        internal int helpersRef;

        public ObjectTranslator(LuaEnv LuaEnv, IntPtr L)
        {
            luaEnv = LuaEnv;
            LuaAPI.lua_createtable(L, 0, 0);
            LuaAPI.lua_createtable(L, 0, 1);
            LuaAPI.lua_pushstring(L, "__mode");
            LuaAPI.lua_pushstring(L, "v");
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_setmetatable(L, -2);
            cacheRef = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        /// <summary>
        /// Pushes Value: null as nil, a boolean, number or string as its Lua value, another object
        /// as its userdata.
        /// </summary>
        public void PushAny(IntPtr L, object Value)
        {
            if (Value == null)
            {
                LuaAPI.lua_pushnil(L);
                return;
            }
            switch (Value.GetType().IsEnum ? TypeCode.Object : Type.GetTypeCode(Value.GetType()))
            {
                case TypeCode.Boolean:
                    LuaAPI.lua_pushboolean(L, (bool)Value);
                    return;
                case TypeCode.String:
                    LuaAPI.lua_pushstring(L, (string)Value);
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    LuaAPI.lua_pushnumber(L, Convert.ToDouble(Value));
                    return;
                case TypeCode.Object:
                case TypeCode.DateTime:
                    PushObject(L, Value);
                    return;
                default:
                    LuaAPI.lua_pushinteger(L, Value is ulong ? (long)(ulong)Value : Convert.ToInt64(Value));
                    return;
            }
        }

        public void Push(IntPtr L, object Value)
        {
            PushAny(L, Value);
        }

        public void PushByType<T>(IntPtr L, T Value)
        {
            PushAny(L, Value);
        }

        private void PushObject(IntPtr L, object Value)
        {
            Dictionary<object, int> Map = Value.GetType().IsEnum ? enumMap : reverseMap;
            int Index;
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, cacheRef);
            if (Map.TryGetValue(Value, out Index))
            {
                if (LuaAPI.lua_rawgeti(L, -1, Index) != LuaTypes.LUA_TNIL)
                {
                    LuaAPI.lua_remove(L, -2);
                    return;
                }
                LuaAPI.lua_settop(L, -2);
            }
            if (freeIndexes.Count > 0)
            {
                Index = freeIndexes.Pop();
                objects[Index] = Value;
            }
            else
            {
                Index = objects.Count;
                objects.Add(Value);
            }
            Map[Value] = Index;
            Marshal.WriteInt32(LuaAPI.lua_newuserdata(L, (UIntPtr)sizeof(int)), Index);
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, TypeMetatable(L, Value.GetType()));
            LuaAPI.lua_setmetatable(L, -2);
            LuaAPI.lua_pushvalue(L, -1);
            LuaAPI.lua_rawseti(L, -3, Index);
            LuaAPI.lua_remove(L, -2);
        }

        /// <summary>
        /// The registry reference of the metatable for Type's userdata: that of the type's wrap or
        /// the nearest base type's (registered on first use), else one without fields.
        /// </summary>
        private int TypeMetatable(IntPtr L, Type Type)
        {
            int Reference;
            for (Type Each = Type; Each != null; Each = Each.BaseType)
            {
                if (typeMetaRefs.TryGetValue(Each, out Reference) || (RegisterWrap(L, Each) && typeMetaRefs.TryGetValue(Each, out Reference)))
                {
                    typeMetaRefs[Type] = Reference;
                    return Reference;
                }
            }
            NewTypeMetatable(L, Type, 2);
            if (typeof(System.Collections.IList).IsAssignableFrom(Type))
            {
                LuaAPI.lua_pushstring(L, "__index");
                PushCSFunction(L, ListItem);
                LuaAPI.lua_rawset(L, -3);
                LuaAPI.lua_pushstring(L, "__len");
                PushCSFunction(L, ListCount);
                LuaAPI.lua_rawset(L, -3);
            }
            LuaAPI.lua_settop(L, -2);
            return typeMetaRefs[Type];
        }

        /// <summary>
        /// A list without a wrap reads as in xLua's list wraps: list[i] counts from 0, and an
        /// index past the end is an error.
        /// </summary>
        private int ListItem(IntPtr L)
        {
            System.Collections.IList List = (System.Collections.IList)FastGetCSObj(L, 1);
            int Index = LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER ? LuaAPI.xlua_tointeger(L, 2) : -1;
            if (Index < 0 || Index >= List.Count)
            {
                return LuaAPI.luaL_error(L, "index " + LuaAPI.lua_tostring(L, 2) + " out of the list");
            }
            PushAny(L, List[Index]);
            return 1;
        }

        private int ListCount(IntPtr L)
        {
            LuaAPI.lua_pushinteger(L, ((System.Collections.IList)FastGetCSObj(L, 1)).Count);
            return 1;
        }

        /// <summary>
        /// Frees the object slot of the userdata at index 1 (its __gc), unless a newer userdata
        /// of the same object has taken over.
        /// </summary>
        private int Collect(IntPtr L)
        {
            int Index = Marshal.ReadInt32(LuaAPI.lua_touserdata(L, 1));
            object Value = objects[Index];
            Dictionary<object, int> Map = Value.GetType().IsEnum ? enumMap : reverseMap;
            int Current;
            if (Map.TryGetValue(Value, out Current) && Current == Index)
            {
                Map.Remove(Value);
            }
            objects[Index] = null;
            freeIndexes.Push(Index);
            return 0;
        }

        /// <summary>
        /// The C# object of the translator's userdata at Index; null for another Lua value.
        /// </summary>
        public object FastGetCSObj(IntPtr L, int Index)
        {
            if (LuaAPI.lua_type(L, Index) != LuaTypes.LUA_TUSERDATA)
            {
                return null;
            }
            return objects[Marshal.ReadInt32(LuaAPI.lua_touserdata(L, Index))];
        }

        /// <summary>
        /// The Lua value at Index as C#: nil null, a boolean bool, a number Type's number or enum
        /// value (else long for an integer, double for another number), a string string, a
        /// translator's userdata its object, a function a DelegateBridge (a delegate of Type when
        /// Type is one); other values null.
        /// </summary>
        public object GetObject(IntPtr L, int Index, Type Type)
        {
            switch (LuaAPI.lua_type(L, Index))
            {
                case LuaTypes.LUA_TBOOLEAN:
                    return LuaAPI.lua_toboolean(L, Index);
                case LuaTypes.LUA_TNUMBER:
                    object Number = LuaAPI.lua_isinteger(L, Index) != 0 ? (object)LuaAPI.lua_toint64(L, Index) : LuaAPI.lua_tonumber(L, Index);
                    if (Type.IsEnum)
                    {
                        return Enum.ToObject(Type, LuaAPI.lua_toint64(L, Index));
                    }
                    return Type.IsPrimitive && Type != typeof(bool) ? Convert.ChangeType(Number, Type) : Number;
                case LuaTypes.LUA_TSTRING:
                    return LuaAPI.lua_tostring(L, Index);
                case LuaTypes.LUA_TUSERDATA:
                    return FastGetCSObj(L, Index);
                case LuaTypes.LUA_TFUNCTION:
                    LuaAPI.lua_pushvalue(L, Index);
                    DelegateBridge Bridge = new DelegateBridge(LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX), luaEnv);
                    return typeof(Delegate).IsAssignableFrom(Type) ? (object)Bridge.GetDelegateByType(Type) : Bridge;
                default:
                    return null;
            }
        }

        public void Get<T>(IntPtr L, int Index, out T Value)
        {
            Value = (T)GetObject(L, Index, typeof(T));
        }

        public T GetDelegate<T>(IntPtr L, int Index) where T : class
        {
            return (T)GetObject(L, Index, typeof(T));
        }

        /// <summary>
        /// Whether the Lua value at Index converts to T: nil to a class, a function to a delegate,
        /// another value when GetObject gives a T.
        /// </summary>
        public bool Assignable<T>(IntPtr L, int Index)
        {
            if (LuaAPI.lua_type(L, Index) == LuaTypes.LUA_TFUNCTION)
            {
                return typeof(T) == typeof(object) || typeof(Delegate).IsAssignableFrom(typeof(T));
            }
            object Value = GetObject(L, Index, typeof(T));
            return Value == null ? !typeof(T).IsValueType : Value is T;
        }

        /// <summary>
        /// Creates the metatable of Type's userdata and pushes it.
        /// </summary>
        internal void NewTypeMetatable(IntPtr L, Type Type, int MetaCount)
        {
            LuaAPI.lua_createtable(L, 0, MetaCount + 2);
            LuaAPI.lua_pushstring(L, "__tostring");
            PushHelper(L, "object_tostring");
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pushstring(L, "__gc");
            PushGuardedFunction(L, Collect);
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
        /// Lua's import_type(name): registers the wrap of the type so named (a nested type's name
        /// with dots too) and tells whether there was one.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        internal static int ImportType(IntPtr L)
        {
            string Name = LuaAPI.lua_tostring(L, 1);
            Type Type = null;
            for (int Dot = Name.Length; Type == null && Dot > 0; Dot = Name.LastIndexOf('.', Dot - 1))
            {
                Name = Dot < Name.Length ? Name.Remove(Dot, 1).Insert(Dot, "+") : Name;
                Type = AppDomain.CurrentDomain.GetAssemblies().Select(Assembly => Assembly.GetType(Name)).FirstOrDefault(Found => Found != null);
            }
            LuaAPI.lua_pushboolean(L, Type != null && ObjectTranslatorPool.Instance.Find(L).RegisterWrap(L, Type));
            return 1;
        }

        /// <summary>
        /// Registers Type's wrap (xLua's name: the type's full name without dots and plus signs,
        /// then "Wrap", in XLua.CSObjectWrap) and tells whether there is one.
        /// </summary>
        private bool RegisterWrap(IntPtr L, Type Type)
        {
            Type Wrap = typeof(ObjectTranslator).Assembly.GetType("XLua.CSObjectWrap." + Type.FullName.Replace(".", "").Replace("+", "") + "Wrap");
            if (Wrap != null)
            {
                Wrap.GetMethod("__Register").Invoke(null, new object[] { L });
            }
            return Wrap != null;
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
