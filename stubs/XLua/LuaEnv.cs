// Stand-in for the xLua runtime: LuaEnv, one Lua 5.3 state with the CS table, print on the log and the C# bindings.
using System;
using UnityEngine;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// A Lua state with Lua's standard libraries, print writing to Debug.Log, and the table CS:
    /// reading CS.&lt;type's full name&gt; (namespaces as nested tables, e.g. CS.Panda.TableDB.X)
    /// registers the type's wrap once, then gives its class table.
    /// </summary>
    public class LuaEnv : IDisposable
    {
        /// <summary>
        /// Runs once in each new state with import_type, log and object_tostring (guarded C#
        /// functions that return true and their results or false and a message). It sets CS and
        /// print, and returns the helpers the translator uses and the message handler of calls into
        /// Lua.
        /// </summary>
        private const string StartChunk = @"
local import_type, log, object_tostring = ...
local function check(ok, ...)
    if not ok then
        error((...), 2)
    end
    return ...
end
local function wrap(cf)
    return function(...)
        return check(cf(...))
    end
end
import_type, log = wrap(import_type), wrap(log)
local namespace_meta = {}
local function namespace(name)
    return setmetatable({ ['.fqn'] = name }, namespace_meta)
end
function namespace_meta.__index(space, key)
    local prefix = rawget(space, '.fqn')
    local name = prefix and prefix .. '.' .. key or key
    if not import_type(name) then
        rawset(space, key, namespace(name))
    end
    return rawget(space, key)
end
CS = namespace(nil)
function print(...)
    local parts = {}
    for i = 1, select('#', ...) do
        parts[i] = tostring((select(i, ...)))
    end
    log(table.concat(parts, '\t'))
end
local helpers = { wrap = wrap, object_tostring = wrap(object_tostring) }
function helpers.set_cs_table(name, class)
    local space, prefix = CS, nil
    for part in string.gmatch(name, '([^.]+)%.') do
        prefix = prefix and prefix .. '.' .. part or part
        if rawget(space, part) == nil then
            rawset(space, part, namespace(prefix))
        end
        space = rawget(space, part)
    end
    local key = string.match(name, '[^.]+$')
    for nested, value in pairs(rawget(space, key) or {}) do
        if nested ~= '.fqn' then
            rawset(class, nested, value)
        end
    end
    rawset(space, key, class)
end
function helpers.set_accessors(meta, methods, getters, setters, class_name)
    local function call(accessor, self, ...)
        if class_name then
            return accessor(...)
        end
        return accessor(self, ...)
    end
    if class_name then
        meta, methods = methods, nil
    end
    function meta.__index(self, key)
        local method = methods and methods[key]
        if method ~= nil then
            return method
        end
        local getter = getters and getters[key]
        if getter then
            return call(getter, self)
        end
        if class_name and import_type(class_name .. '.' .. key) then
            return rawget(self, key)
        end
    end
    function meta.__newindex(self, key, value)
        local setter = setters and setters[key]
        if not setter then
            error('cannot set ' .. tostring(key) .. ', no such field', 2)
        end
        call(setter, self, value)
    end
end
return helpers, debug.traceback
";

        /// <summary>
        /// Held while a caller works on the state.
        /// </summary>
        internal readonly object luaEnvLock = new object();
        internal IntPtr L;

        internal IntPtr rawL
        {
            get { return L; }
        }

        internal ObjectTranslator translator;
        /// <summary>
        /// Registry reference of the message handler (debug.traceback) for lua_pcall.
        /// </summary>
        internal int errorFuncRef;

        public LuaEnv()
        {
            L = LuaAPI.luaL_newstate();
            LuaAPI.luaL_openlibs(L);
            translator = new ObjectTranslator(this, L);
            ObjectTranslatorPool.Instance.Add(L, translator);
            LuaAPI.luaL_loadbuffer(L, StartChunk, "xlua");
            translator.PushGuardedFunction(L, ObjectTranslator.ImportType);
            translator.PushGuardedFunction(L, Log);
            translator.PushGuardedFunction(L, ObjectTranslator.ObjectToString);
            LuaAPI.lua_pcall(L, 3, 2, 0);
            errorFuncRef = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
            translator.helpersRef = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        /// <summary>
        /// Runs Chunk and returns its results as C# values (see ObjectTranslator.GetObject). A Lua
        /// error comes back as an exception with Lua's message and traceback.
        /// </summary>
        public object[] DoString(string Chunk, string ChunkName = "chunk")
        {
            lock (luaEnvLock)
            {
                int OldTop = LuaAPI.lua_gettop(L);
                LuaAPI.load_error_func(L, errorFuncRef);
                if (LuaAPI.luaL_loadbuffer(L, Chunk, ChunkName) != 0 || LuaAPI.lua_pcall(L, 0, LuaAPI.LUA_MULTRET, OldTop + 1) != 0)
                {
                    ThrowExceptionFromError(OldTop);
                }
                object[] Results = new object[LuaAPI.lua_gettop(L) - OldTop - 1];
                for (int i = 0; i < Results.Length; ++i)
                {
                    Results[i] = translator.GetObject(L, OldTop + 2 + i, typeof(object));
                }
                LuaAPI.lua_settop(L, OldTop);
                return Results;
            }
        }

        /// <summary>
        /// Throws the error message on top of the stack, after setting the stack back to OldTop.
        /// </summary>
        internal void ThrowExceptionFromError(int OldTop)
        {
            string Message = LuaAPI.lua_tostring(L, -1);
            LuaAPI.lua_settop(L, OldTop);
            throw new Exception(Message);
        }

        /// <summary>
        /// Runs a step of Lua's garbage collector; called once a frame.
        /// </summary>
        public void Tick()
        {
            lock (luaEnvLock)
            {
                LuaAPI.lua_gc(L, LuaAPI.LUA_GCSTEP, 0);
            }
        }

        /// <summary>
        /// Closes the Lua state; a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            lock (luaEnvLock)
            {
                if (L == IntPtr.Zero)
                {
                    return;
                }
                ObjectTranslatorPool.Instance.Remove(L);
                LuaAPI.lua_close(L);
                L = IntPtr.Zero;
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int Log(IntPtr L)
        {
            Debug.Log("LUA: " + LuaAPI.lua_tostring(L, 1));
            return 0;
        }
    }
}
