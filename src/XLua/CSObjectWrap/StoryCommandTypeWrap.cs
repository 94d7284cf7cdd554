/*
 * Binds the StoryCommandType enum into Lua so scripts can read its twelve named values and convert
 * raw data into them. __Register writes the values and a __CastFrom function into the class table
 * of a given Lua state, leaving the instance side empty. __CastFrom is called from Lua and accepts
 * either a number, which it casts directly, or a member name, which it matches against a fixed
 * chain of comparisons. It raises a Lua error for anything else. A member reachable by name must
 * appear both in the registration list and in that chain.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryCommandTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public StoryCommandTypeWrap() {}

        /// <summary>
        /// Object registration is opened and closed with nothing in between, and only then is the
        /// class side filled. The order matters because the class entries are addressed by the
        /// stack position -4.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(StoryCommandType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(StoryCommandType), L, translator, null, null,
                null, null, null);

            // 13 is the 12 command names plus __CastFrom, and it tracks the list below.
            Utils.BeginClassRegister(typeof(StoryCommandType), L, null, 13, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Battle", StoryCommandType.Battle);
            Utils.RegisterObject(L, translator, -4, "LeaderHpBelow", StoryCommandType.LeaderHpBelow);
            Utils.RegisterObject(L, translator, -4, "PreId", StoryCommandType.PreId);
            Utils.RegisterObject(L, translator, -4, "OpenMission", StoryCommandType.OpenMission);
            Utils.RegisterObject(L, translator, -4, "OpenChapter", StoryCommandType.OpenChapter);
            Utils.RegisterObject(L, translator, -4, "FinishMission", StoryCommandType.FinishMission);
            Utils.RegisterObject(L, translator, -4, "ShowStory", StoryCommandType.ShowStory);
            // The key is spelled ClickToContiue, matching the enum member, so Lua must use that
            // spelling both as a field and as a __CastFrom string.
            Utils.RegisterObject(L, translator, -4, "ClickToContiue", StoryCommandType.ClickToContiue);
            Utils.RegisterObject(L, translator, -4, "NextStep", StoryCommandType.NextStep);
            Utils.RegisterObject(L, translator, -4, "BattleResult", StoryCommandType.BattleResult);
            Utils.RegisterObject(L, translator, -4, "HideStory", StoryCommandType.HideStory);
            Utils.RegisterObject(L, translator, -4, "DestroyStory", StoryCommandType.DestroyStory);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(StoryCommandType), L, translator);
        }

        /// <summary>
        /// This attribute makes the method callable from native Lua code under AOT compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A number converts without any lookup. For example, 0 yields the member with value 0,
            // and integers matching no member produce StoryCommandType values with no name.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushStoryCommandType(L, (StoryCommandType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Up to twelve comparisons run in order, so "DestroyStory" is reached only after
                // the other eleven fail.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Battle"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.Battle);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LeaderHpBelow"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.LeaderHpBelow);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PreId"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.PreId);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OpenMission"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.OpenMission);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OpenChapter"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.OpenChapter);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FinishMission"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.FinishMission);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ShowStory"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.ShowStory);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ClickToContiue"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.ClickToContiue);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NextStep"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.NextStep);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BattleResult"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.BattleResult);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HideStory"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.HideStory);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DestroyStory"))
                {
                    translator.PushStoryCommandType(L, StoryCommandType.DestroyStory);
                }
                else
                {
                    // A string that matches none of the twelve names stops here with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for StoryCommandType!");
                }
            }
            else
            {
                // The error message includes the LuaTypes value of argument 1, such as a table or
                // boolean type.
                return LuaAPI.luaL_error(L, "invalid lua type for StoryCommandType! Expect number or string, got + " + lua_type);
            }
            
            // Returns the number of results left for Lua: one converted command type.
            return 1;
        }
        
        
    }
}
