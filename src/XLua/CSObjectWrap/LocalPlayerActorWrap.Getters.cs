/*
 * Gives Lua scripts read access to the state of a LocalPlayerActor, with one static callback per
 * property. Each callback runs the same steps. It finds the ObjectTranslator for the calling Lua
 * state, takes the C# object at stack index 1 as the actor, reads one property, pushes that value
 * onto the Lua stack and returns 1. Numbers go out through signed or unsigned integer pushes, one
 * string through lua_pushstring, two values through dedicated translator methods and other objects
 * through the generic Push. An exception on any step becomes a Lua error instead of escaping into
 * native code. The callbacks share no state and can run in any order.
 */
using System;


namespace XLua.CSObjectWrap
{
    using XLua;

    public partial class LocalPlayerActorWrap
    {
        /// <summary>
        /// The attribute marks the static method as callable from native code. AOT-compiled Unity
        /// builds such as IL2CPP need this before the method can be handed to Lua as a
        /// lua_CSFunction, so removing it can break the callback on those platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TeleportCdTime(IntPtr L)
        {
            try
            {
                // The translator is looked up from L on every call rather than stored, so the
                // callback resolves objects against whichever Lua state invoked it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Stack index 1 holds the receiver, because a Lua expression such as
                // actor.TeleportCdTime passes the object as the first argument. The cast throws
                // InvalidCastException if that slot holds another C# type. A null result makes the
                // next line throw NullReferenceException. Both exceptions land in the catch below.
                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Example: if TeleportCdTime is 30, the Lua expression actor.TeleportCdTime + 5
                // evaluates to 35, because exactly this one integer is left on the stack as the
                // result.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.TeleportCdTime);
            }
            catch (System.Exception e)
            {
                // The exception is joined to the prefix through Exception.ToString, so the Lua
                // error text carries the exception type, its message and its stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // The return value is the number of results pushed, so 1 tells Lua to take the single
            // value on top of the stack. This line runs only when the try block finished without
            // an exception.
            return 1;
        }

        /// <summary>
        /// This getter repeats the pattern of the one above with a different property. Any change
        /// to the lookup or the error handling has to be repeated in every getter of this file.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DailyBarrackStockBuyTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The property is read at the moment of the call, so each time Lua indexes it, it
                // sees the current DailyBarrackStockBuyTimes rather than a value captured earlier.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.DailyBarrackStockBuyTimes);
            }
            catch (System.Exception e)
            {
                // luaL_error raises the error in the calling Lua state. A script that must keep
                // running after a failed read has to wrap the access in pcall.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// No getter here checks the argument count. Anything on the stack beyond index 1 is
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DailyEnergyBuyTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger takes an int. If the property is ever widened past int, this
                // call has to change, because a long does not convert implicitly to that
                // parameter.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.DailyEnergyBuyTimes);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Integer getter for DailyMissionResetTimes, with the same lookup, cast and error path as
        /// the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DailyMissionResetTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.DailyMissionResetTimes);
            }
            catch (System.Exception e)
            {
                // Catching System.Exception takes in managed failures such as a null actor or a
                // failing property getter. They are reported to Lua instead of unwinding through
                // the native interpreter.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HeroGoOutNumbers(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // HeroGoOutNumbers reaches Lua as a plain number, not a C# object reference, so
                // Lua arithmetic and comparisons apply to it directly.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HeroGoOutNumbers);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MineOccupyTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // FastGetCSObj hands back the object as type object. The explicit cast is what
                // rejects a receiver of the wrong type before any property is touched.
                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.MineOccupyTimes);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Like every getter in this file, it has no fallback value. A missing or wrong actor
        /// produces a Lua error rather than 0 or nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DailyFreeSpyTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The value is pushed as it comes, with no conversion, so Lua sees exactly what
                // DailyFreeSpyTime returns.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.DailyFreeSpyTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MissionSweepRequiredStars(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Because the value arrives as a Lua integer, a Lua comparison such as stars >=
                // actor.MissionSweepRequiredStars works without further conversion.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.MissionSweepRequiredStars);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TeleportCdReduce(IntPtr L)
        {
            // The try covers the lookup, cast, read and push, so a failure in any of these four
            // steps takes the same error path.
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.TeleportCdReduce);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Lua takes the topmost values as results. If something were pushed after the property
            // value without raising this count, Lua would return that later value instead.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FreebuildTime(IntPtr L)
        {
            try
            {
                // Find maps the raw state pointer L to its translator. FastGetCSObj on the next
                // line depends on that translator to turn stack slot 1 back into a C# object.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.FreebuildTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AcademyFreeAccelerateTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The property is evaluated inside the try, so an exception thrown by the
                // AcademyFreeAccelerateTime getter itself also becomes a Lua error.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.AcademyFreeAccelerateTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AcademyUpperCD(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // There is no clamping or adjustment. If AcademyUpperCD returns a negative number,
                // Lua receives that negative number unchanged.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.AcademyUpperCD);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Integer getter for HospitalFreeCureTimes. Its error handling matches that of the other
        /// getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HospitalFreeCureTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HospitalFreeCureTimes);
            }
            catch (System.Exception e)
            {
                // Every error from this file starts with the fixed prefix c# exception:, which Lua
                // code that inspects error strings can match on.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HospitalTroopLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // This reads HospitalTroopLimit only. HospitalUpperLimit and
                // HospitalCurrentTroopNumber further down are separate properties with their own
                // getters.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HospitalTroopLimit);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_WarHallTroopLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // WarHallTroopLimit is distinct from WarHallUpperLimit, which has its own getter
                // below. Each Lua access costs one callback and one translator lookup.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.WarHallTroopLimit);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ArenaChallengeTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // ArenaChallengeTimes is pushed through the signed integer path, the same as most
                // counters in this file.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.ArenaChallengeTimes);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CityWallRepairTimes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The value is copied onto the Lua stack as a number. Changing the number
                // afterwards in Lua does not write back to CityWallRepairTimes.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.CityWallRepairTimes);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Integer getter for UseMovementItemNum, with the usual receiver at stack index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_UseMovementItemNum(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.UseMovementItemNum);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Energy(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Energy goes through xlua_pushuint, so an unsigned value above the int range
                // keeps its size. For example, 3000000000 reaches Lua as 3000000000 rather than a
                // negative number.
                LuaDLL.Lua.xlua_pushuint(L, __cl_gen_to_be_invoked.Energy);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PveBestHeroInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The generic translator.Push is used because PveBestHeroInfo is an object rather
                // than a number. Lua receives whatever representation the translator builds for
                // that object's type.
                translator.Push(L, __cl_gen_to_be_invoked.PveBestHeroInfo);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PvpBestHeroInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Same object path as PveBestHeroInfo, reading PvpBestHeroInfo instead. The two
                // are pushed by separate callbacks and never together.
                translator.Push(L, __cl_gen_to_be_invoked.PvpBestHeroInfo);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_GuideHeroInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // GuideHeroInfo also goes through the generic Push. Replacing it with a typed push
                // would require a matching translator method.
                translator.Push(L, __cl_gen_to_be_invoked.GuideHeroInfo);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HeroInfosMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The whole HeroInfosMap is handed over in one push. Reading a single entry then
                // happens on the Lua side through the pushed value.
                translator.Push(L, __cl_gen_to_be_invoked.HeroInfosMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BuffInfosMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // BuffInfosMap follows the same generic object path as the other map properties in
                // this file.
                translator.Push(L, __cl_gen_to_be_invoked.BuffInfosMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BuildingBuffInfosMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // BuildingBuffInfosMap is read and pushed on its own. Lua code that needs both
                // buff maps makes two separate calls.
                translator.Push(L, __cl_gen_to_be_invoked.BuildingBuffInfosMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_NormalTroopsInfoMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // NormalTroopsInfoMap and the injured, healing and healed maps that follow each
                // have their own getter with identical structure.
                translator.Push(L, __cl_gen_to_be_invoked.NormalTroopsInfoMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_InjuredTroopsInfoMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Pushes InjuredTroopsInfoMap through the generic Push. A null-actor failure here
                // reports a NullReferenceException, like every other getter.
                translator.Push(L, __cl_gen_to_be_invoked.InjuredTroopsInfoMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HealingTroopsInfoMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // HealingTroopsInfoMap is read at call time, so Lua sees the map that the property
                // returns at that moment.
                translator.Push(L, __cl_gen_to_be_invoked.HealingTroopsInfoMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HealedTroopsInfoMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Last of the four troop maps. HealedTroopsInfoMap takes the same generic object
                // path as the three before it.
                translator.Push(L, __cl_gen_to_be_invoked.HealedTroopsInfoMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MonthCardTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // MonthCardTime uses the unsigned push, so values above the int range are not
                // turned negative when they reach Lua.
                LuaDLL.Lua.xlua_pushuint(L, __cl_gen_to_be_invoked.MonthCardTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_LuxuryCardTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // LuxuryCardTime also uses the unsigned push, matching MonthCardTime above.
                LuaDLL.Lua.xlua_pushuint(L, __cl_gen_to_be_invoked.LuxuryCardTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MonthCardState(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // MonthCardState is pushed as an unsigned number. Lua receives a plain integer,
                // not a named value.
                LuaDLL.Lua.xlua_pushuint(L, __cl_gen_to_be_invoked.MonthCardState);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FirestRechargeStatus(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // FirestRechargeStatus goes through the translator's dedicated PushActivityStatus
                // method rather than the generic Push. A change to the property's type must be
                // matched by the push call here.
                translator.PushActivityStatus(L, __cl_gen_to_be_invoked.FirestRechargeStatus);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentPayOrderId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The string property goes through lua_pushstring, so Lua gets a Lua string rather
                // than a reference to a C# object.
                LuaDLL.Lua.lua_pushstring(L, __cl_gen_to_be_invoked.CurrentPayOrderId);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentPayItemId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Unlike CurrentPayOrderId just above, which is pushed as a string,
                // CurrentPayItemId goes out as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.CurrentPayItemId);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_WarHallUpperLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Pushes WarHallUpperLimit as a signed integer. It is independent of
                // WarHallTroopLimit.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.WarHallUpperLimit);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HospitalUpperLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Pushes HospitalUpperLimit as a signed integer. Lua code that compares it with
                // HospitalCurrentTroopNumber has to read both properties.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HospitalUpperLimit);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FreeBuildQueueInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // FreeBuildQueueInfo is an object value, so it takes the generic Push path.
                translator.Push(L, __cl_gen_to_be_invoked.FreeBuildQueueInfo);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_VipBuildQueueInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // VipBuildQueueInfo takes the same generic path as FreeBuildQueueInfo, through a
                // separate callback.
                translator.Push(L, __cl_gen_to_be_invoked.VipBuildQueueInfo);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BuildingInfoMap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // BuildingInfoMap is handed to Lua whole in a single push.
                translator.Push(L, __cl_gen_to_be_invoked.BuildingInfoMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HerosFightingPower(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // HerosFightingPower is pushed as an integer. It is not combined with
                // TroopsFightingPower here.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HerosFightingPower);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TroopsFightingPower(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Lua code that totals hero and troop fighting power makes two calls, and each one
                // repeats the translator lookup and cast.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.TroopsFightingPower);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HospitalCurrentTroopNumber(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // HospitalCurrentTroopNumber goes out as a signed integer, like the hospital
                // limits above.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HospitalCurrentTroopNumber);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HospitalExpansionTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The getter does no arithmetic. A derived figure such as progress 30/120 = 0.25
                // has to be computed in Lua from this value and HospitalExpansionTotalTime.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HospitalExpansionTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HospitalExpansionTotalTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // The second operand for any expansion progress calculation. It is read and pushed
                // independently of HospitalExpansionTime.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.HospitalExpansionTotalTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CityWallUpperLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // CityWallUpperLimit uses the unsigned push, while CityWallCdTime below uses the
                // signed one. The push call has to match each property's type.
                LuaDLL.Lua.xlua_pushuint(L, __cl_gen_to_be_invoked.CityWallUpperLimit);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CityWallCdTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // Signed integer push for CityWallCdTime. It contrasts with the unsigned push used
                // for CityWallUpperLimit just above.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.CityWallCdTime);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_GarrisonOrder(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // GarrisonOrder goes through the dedicated PushEGarrisonOrder method rather than
                // the generic Push. The method has to stay in step with the property's type.
                translator.PushEGarrisonOrder(L, __cl_gen_to_be_invoked.GarrisonOrder);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentGarrisonCount(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // CurrentGarrisonCount is pushed as a signed integer, after the same receiver cast
                // as every other getter.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.CurrentGarrisonCount);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MaxMonsterLv(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // MaxMonsterLv takes the unsigned push path.
                LuaDLL.Lua.xlua_pushuint(L, __cl_gen_to_be_invoked.MaxMonsterLv);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_WorldSearchMonsterLevel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                LocalPlayerActor __cl_gen_to_be_invoked = (LocalPlayerActor)translator.FastGetCSObj(L, 1);
                // This value is signed, unlike MaxMonsterLv above. Both arrive in Lua as plain
                // numbers, so a comparison such as WorldSearchMonsterLevel <= MaxMonsterLv works
                // across the two push paths.
                LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_to_be_invoked.WorldSearchMonsterLevel);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // One result on success, as in every getter above. On failure the catch has already
            // raised the Lua error.
            return 1;
        }
    }
}
