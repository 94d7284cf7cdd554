// Stand-in for the xLua runtime: the Lua C API of Debian's liblua5.3-0 through DllImport, and xLua's xlua_* helpers on top of it.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XLua
{
    /// <summary>
    /// The Lua types, as lua_type returns them.
    /// </summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>
    /// Marks a static method that native Lua calls through a function pointer (needed by AOT builds).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type DelegateType)
        {
        }
    }
}

namespace XLua.LuaDLL
{
    /// <summary>
    /// A C# function that Lua calls: it reads its arguments from the stack of L and returns how many
    /// results it pushed.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        const string LIBNAME = "liblua5.3.so.0";

        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_MULTRET = -1;
        public const int LUA_GCSTEP = 5;

        /// <summary>
        /// What luaL_error returns: the C# function has failed and left its message on the stack.
        /// </summary>
        public const int ERROR_RESULT = -1;

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr luaL_newstate();

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern int luaL_loadbufferx(IntPtr L, byte[] Buffer, UIntPtr Size, string Name, string Mode);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern int lua_pcallk(IntPtr L, int NArgs, int NResults, int ErrFunc, IntPtr Context, IntPtr Continuation);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gc(IntPtr L, int What, int Data);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_absindex(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_rotate(IntPtr L, int Index, int N);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_type(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isinteger(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern long lua_tointegerx(IntPtr L, int Index, IntPtr IsNum);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern double lua_tonumberx(IntPtr L, int Index, IntPtr IsNum);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool lua_toboolean(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr lua_tolstring(IntPtr L, int Index, out UIntPtr Length);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_touserdata(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushboolean(IntPtr L, bool Value);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushinteger(IntPtr L, long Value);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr L, double Value);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr lua_pushlstring(IntPtr L, byte[] Value, UIntPtr Length);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushcclosure(IntPtr L, IntPtr Function, int NUpvalues);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_newuserdata(IntPtr L, UIntPtr Size);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr L, int NArray, int NRecords);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawget(IntPtr L, int Index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawgeti(IntPtr L, int Index, long N);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr L, int Index, long N);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr L, int Index);

        /// <summary>
        /// Pops the value on top into the registry and returns the reference that finds it again.
        /// </summary>
        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_ref(IntPtr L, int Table);

        public static int luaL_loadbuffer(IntPtr L, string Chunk, string ChunkName)
        {
            byte[] Bytes = Encoding.UTF8.GetBytes(Chunk);
            return luaL_loadbufferx(L, Bytes, (UIntPtr)Bytes.Length, ChunkName, null);
        }

        public static int lua_pcall(IntPtr L, int NArgs, int NResults, int ErrFunc)
        {
            return lua_pcallk(L, NArgs, NResults, ErrFunc, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Moves the top value to Index, shifting the values above it up.
        /// </summary>
        public static void lua_insert(IntPtr L, int Index)
        {
            lua_rotate(L, Index, 1);
        }

        public static void lua_remove(IntPtr L, int Index)
        {
            lua_rotate(L, Index, -1);
            lua_settop(L, -2);
        }

        public static void lua_pushstring(IntPtr L, string Value)
        {
            byte[] Bytes = Encoding.UTF8.GetBytes(Value);
            lua_pushlstring(L, Bytes, (UIntPtr)Bytes.Length);
        }

        /// <summary>
        /// The string at Index, or null when the value there is neither a string nor a number.
        /// </summary>
        public static string lua_tostring(IntPtr L, int Index)
        {
            UIntPtr Length;
            IntPtr Chars = lua_tolstring(L, Index, out Length);
            return Chars == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(Chars, (int)Length);
        }

        public static double lua_tonumber(IntPtr L, int Index)
        {
            return lua_tonumberx(L, Index, IntPtr.Zero);
        }

        /// <summary>
        /// The integer at Index; 0 when the value has no exact integer.
        /// </summary>
        public static long lua_toint64(IntPtr L, int Index)
        {
            return lua_tointegerx(L, Index, IntPtr.Zero);
        }

        /// <summary>
        /// The integer at Index cut to 32 bits, as xLua's C helper returns it.
        /// </summary>
        public static int xlua_tointeger(IntPtr L, int Index)
        {
            return (int)lua_toint64(L, Index);
        }

        public static uint xlua_touint(IntPtr L, int Index)
        {
            return (uint)lua_toint64(L, Index);
        }

        public static void xlua_pushinteger(IntPtr L, int Value)
        {
            lua_pushinteger(L, Value);
        }

        public static void xlua_pushuint(IntPtr L, uint Value)
        {
            lua_pushinteger(L, Value);
        }

        public static ulong lua_touint64(IntPtr L, int Index)
        {
            return (ulong)lua_toint64(L, Index);
        }

        /// <summary>
        /// Pushes Value as a Lua integer; values past long.MaxValue come out negative.
        /// </summary>
        public static void lua_pushuint64(IntPtr L, ulong Value)
        {
            lua_pushinteger(L, (long)Value);
        }

        public static bool lua_isnil(IntPtr L, int Index)
        {
            return lua_type(L, Index) == LuaTypes.LUA_TNIL;
        }

        public static bool xlua_is_eq_str(IntPtr L, int Index, string Value)
        {
            return lua_type(L, Index) == LuaTypes.LUA_TSTRING && lua_tostring(L, Index) == Value;
        }

        /// <summary>
        /// Pushes the message handler that LuaEnv keeps under Reference, for lua_pcall, and
        /// returns its stack index.
        /// </summary>
        public static int load_error_func(IntPtr L, int Reference)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, Reference);
            return lua_gettop(L);
        }

        /// <summary>
        /// Pushes the value that luaL_ref keeps under Reference.
        /// </summary>
        public static void lua_getref(IntPtr L, int Reference)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, Reference);
        }

        /// <summary>
        /// Leaves Message on the stack and returns ERROR_RESULT, which the C# function returns in
        /// turn. Unlike C's luaL_error it does not jump: the translator's Lua wrapper of every C#
        /// function raises the error in Lua, so no jump crosses managed frames.
        /// </summary>
        public static int luaL_error(IntPtr L, string Message)
        {
            lua_pushstring(L, Message);
            return ERROR_RESULT;
        }
    }
}
