/*
 * Makes MoveControlComponent usable from Lua scripts through xLua. __Register fills the per-type
 * tables with 22 instance methods, a getter for Type, a getter and setter for bRequestStopMove,
 * and a constructor. Every callback follows the same path: it looks up the ObjectTranslator bound
 * to the Lua state, reads the target object from stack slot 1, converts the remaining slots to C#
 * arguments, calls the component, pushes any results and returns how many values it pushed.
 * Overloaded methods choose a C# overload by stack size and argument type checks, tried in source
 * order. Any C# exception is caught and raised again as a Lua error, so none escapes a callback.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    namespace CSObjectWrap
    {
        /// <summary>
        /// Static holder of the Lua bindings for MoveControlComponent. It keeps no state of its
        /// own, and every callback resolves its translator and target object from the Lua state on
        /// each call.
        /// </summary>
        public class MoveControlComponentWrap
        {
            /// <summary>
            /// Installs the bindings for one Lua state. It must run before Lua code in that state
            /// can call methods on, read fields of, or construct a MoveControlComponent.
            /// </summary>
            public static void __Register(System.IntPtr L)
            {
                // The translator is tied to this Lua state and is what maps Lua userdata to C#
                // objects and back; every callback below looks it up the same way.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Type type = typeof(MoveControlComponent);
				// The counts 0, 22, 2 and 1 are the metamethod, method, getter and setter counts,
				// and they match the registrations that follow. Adding or removing a registration
				// here should change the matching count with it.
				Utils.BeginObjectRegister(type, L, translator, 0, 22, 2, 1, -1);
				
				// Each name below becomes a method Lua calls with colon syntax, obj:Name(...).
				// That syntax places the object in stack slot 1, where every method callback
				// expects its target.
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetupComponent", _m_SetupComponent);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMovmentTiles", _m_GetMovmentTiles);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAttackTiles", _m_GetAttackTiles);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllyAndRivalTiles", _m_GetAllyAndRivalTiles);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBesideEnemyTiles", _m_GetBesideEnemyTiles);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowReachableTiles", _m_ShowReachableTiles);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasPath", _m_HasPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowPath", _m_ShowPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsEnemyInAttackRange", _m_IsEnemyInAttackRange);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowAttackTiles", _m_ShowAttackTiles);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPath", _m_StartPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayPath", _m_PlayPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPathLengthIgnoreActor", _m_GetPathLengthIgnoreActor);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "RestartPath", _m_RestartPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelPath", _m_CancelPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopPath", _m_StopPath);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "SyncPosition", _m_SyncPosition);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearWayPoints", _m_ClearWayPoints);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateWayPoints", _m_UpdateWayPoints);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateComponent", _m_UpdateComponent);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMovementRequire", _m_GetMovementRequire);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckMovementConfirmation", _m_CheckMovementConfirmation);
				
				// Field access such as obj.Type or obj.bRequestStopMove is routed through these
				// getter callbacks instead of a method call. Type is registered with a getter
				// only.
				Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
				Utils.RegisterFunc(L, Utils.GETTER_IDX, "bRequestStopMove", _g_get_bRequestStopMove);
				
				Utils.RegisterFunc(L, Utils.SETTER_IDX, "bRequestStopMove", _s_set_bRequestStopMove);
				
				// The null arguments mean no custom C# indexer, newindexer or array handlers are
				// supplied for this type.
				Utils.EndObjectRegister(type, L, translator, null, null,
				    null, null, null);

				// The class table gets __CreateInstance as its creator, so calling
				// MoveControlComponent(owner) in Lua reaches that callback.
				Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
				
				Utils.EndClassRegister(type, L, translator);
            }

            /// <summary>
            /// MonoPInvokeCallback marks a static method that native Lua code calls back into,
            /// which ahead-of-time compiled Unity builds need for callbacks handed to native code.
            /// This one builds a new component when the class table is called.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int __CreateInstance(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    
                    // Slot 1 holds the class table itself, so a stack size of exactly 2 means one
                    // user argument. Any other count, or an argument not assignable to ActorBase,
                    // skips this branch and ends in the invalid-arguments error below.
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<ActorBase>(L, 2))
                    {
                        ActorBase _owner = (ActorBase)translator.GetObject(L, 2, typeof(ActorBase));
                        
                        var gen_ret = new MoveControlComponent(_owner);
                        // The new component is pushed as userdata and returned as the single
                        // result.
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                    
                }
                catch(System.Exception gen_e) {
                    // Exception.ToString includes the exception type, its message and its stack
                    // trace, so the Lua error text carries the full C# trace after the "c#
                    // exception:" prefix.
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                // This line is reached only when the argument check above fails; exceptions thrown
                // by the constructor take the catch path instead.
                return LuaAPI.luaL_error(L, "invalid arguments to MoveControlComponent constructor!");
            }
            
            
            
            /// <summary>
            /// Wraps the parameterless SetupComponent. It reads nothing from the stack beyond the
            /// target.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_SetupComponent(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // If slot 1 holds some other C# type, the cast throws InvalidCastException,
                    // which the catch below turns into a Lua error like any other failure.
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                        gen_to_be_invoked.SetupComponent(  );
                        
                    // Returning 0 tells Lua the call produced no values.
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Wraps GetMovmentTiles, whose list is a ref parameter. Lua has no by-reference
            /// arguments, so the list as it stands after the call is handed back as the return
            /// value instead.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_GetMovmentTiles(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    // Slot 2 is not tested with Assignable beforehand, unlike the overloaded
                    // wrappers; a value of the wrong C# type makes the cast throw and ends in the
                    // catch.
                    List<TileBase> _result = (List<TileBase>)translator.GetObject(L, 2, typeof(List<TileBase>));
                    
                        // The method may fill the given list or assign a new one. Either way
                        // _result holds the final list, and that list is what gets pushed.
                        gen_to_be_invoked.GetMovmentTiles( ref _result );
                        translator.Push(L, _result);
                            
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Two ref lists go in and both come back, in the order result and then range, as in
            /// local res, range = comp:GetAttackTiles(res, range).
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_GetAttackTiles(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    List<TileBase> _result = (List<TileBase>)translator.GetObject(L, 2, typeof(List<TileBase>));
                    List<TileBase> _range = (List<TileBase>)translator.GetObject(L, 3, typeof(List<TileBase>));
                    
                        gen_to_be_invoked.GetAttackTiles( ref _result, ref _range );
                        translator.Push(L, _result);
                        translator.Push(L, _range);
                            
                    // This count must stay equal to the number of Push calls above so that Lua
                    // receives exactly the two lists.
                    return 2;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Same ref-pair pattern as GetAttackTiles. Enemies is the first return value and
            /// allies the second, following the argument order rather than the ally-then-rival
            /// order of the method name.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_GetAllyAndRivalTiles(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    List<TileBase> _enemies = (List<TileBase>)translator.GetObject(L, 2, typeof(List<TileBase>));
                    List<TileBase> _allies = (List<TileBase>)translator.GetObject(L, 3, typeof(List<TileBase>));
                    
                        gen_to_be_invoked.GetAllyAndRivalTiles( ref _enemies, ref _allies );
                        translator.Push(L, _enemies);
                        translator.Push(L, _allies);
                            
                    return 2;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// One ref list goes in and comes back out, as in GetMovmentTiles.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_GetBesideEnemyTiles(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    List<TileBase> _tiles = (List<TileBase>)translator.GetObject(L, 2, typeof(List<TileBase>));
                    
                        gen_to_be_invoked.GetBesideEnemyTiles( ref _tiles );
                        translator.Push(L, _tiles);
                            
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Takes nothing beyond the target and returns the component's bool result.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_ShowReachableTiles(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                        var gen_ret = gen_to_be_invoked.ShowReachableTiles(  );
                        // The C# bool becomes a Lua boolean, so Lua callers can test it directly
                        // in an if statement.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Reads two integer indices from slots 2 and 3 and returns whether HasPath reports a
            /// path between them.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_HasPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    // Neither slot is type-checked, so a non-number argument is passed through
                    // xlua_tointeger instead of raising the invalid-arguments error that the
                    // overloaded wrappers give.
                    int _indexA = LuaAPI.xlua_tointeger(L, 2);
                    int _indexB = LuaAPI.xlua_tointeger(L, 3);
                    
                        var gen_ret = gen_to_be_invoked.HasPath( _indexA, _indexB );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// ShowPath has four overloads, told apart here by the C# type of the single argument
            /// in slot 2. Their results differ, so the number of Lua return values depends on which
            /// overload runs.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_ShowPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    // The count includes the target in slot 1, so a count of 2 means exactly one
                    // argument.
                    int gen_param_count = LuaAPI.lua_gettop(L);
            
                    // The checks run top to bottom and the first match wins, so an argument
                    // assignable to more than one of these types always takes the earlier branch.
                    // Reordering these blocks changes which overload Lua reaches.
                    if(gen_param_count == 2&& translator.Assignable<Panda.Packet.GM_Path>(L, 2)) 
                    {
                        Panda.Packet.GM_Path reply = (Panda.Packet.GM_Path)translator.GetObject(L, 2, typeof(Panda.Packet.GM_Path));
                        
                        gen_to_be_invoked.ShowPath( ref reply );
                        // GM_Path is passed by ref, so Lua receives the value as it stands after
                        // ShowPath has run, not the argument as it was read.
                        translator.Push(L, reply);
                            
                        
                        
                        
                        return 1;
                    }
                    if(gen_param_count == 2&& translator.Assignable<List<TileID>>(L, 2)) 
                    {
                        List<TileID> t_path = (List<TileID>)translator.GetObject(L, 2, typeof(List<TileID>));
                        
                        gen_to_be_invoked.ShowPath( t_path );
                        
                        
                        
                        
                        // The list overload returns nothing to Lua, unlike the other three
                        // branches.
                        return 0;
                    }
                    if(gen_param_count == 2&& translator.Assignable<TileID>(L, 2)) 
                    {
                        // TileID is read through translator.Get with an out parameter rather than
                        // through GetObject and a cast.
                        TileID tile;translator.Get(L, 2, out tile);
                        
                            var gen_ret = gen_to_be_invoked.ShowPath( tile );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    if(gen_param_count == 2&& translator.Assignable<ITileItem>(L, 2)) 
                    {
                        ITileItem item = (ITileItem)translator.GetObject(L, 2, typeof(ITileItem));
                        
                            var gen_ret = gen_to_be_invoked.ShowPath( item );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                // Reached when the argument count is not 2, or when slot 2 matches none of
                // GM_Path, List<TileID>, TileID or ITileItem, as with comp:ShowPath() called with
                // no argument.
                return LuaAPI.luaL_error(L, "invalid arguments to MoveControlComponent.ShowPath!");
            }
            
            /// <summary>
            /// Parameterless bool query whose result is pushed as a Lua boolean.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_IsEnemyInAttackRange(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                        var gen_ret = gen_to_be_invoked.IsEnemyInAttackRange(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Same shape as ShowReachableTiles: no arguments and one boolean result.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_ShowAttackTiles(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                        var gen_ret = gen_to_be_invoked.ShowAttackTiles(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// The StartPath overloads are chosen first by argument count and then by type. The
            /// no-argument form gives Lua no return value, while the TileID and ITileItem forms
            /// each return one boolean.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_StartPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    int gen_param_count = LuaAPI.lua_gettop(L);
            
                    // A count of 1 is the target alone, as in comp:StartPath().
                    if(gen_param_count == 1) 
                    {
                        
                        gen_to_be_invoked.StartPath(  );
                        
                        
                        
                        
                        return 0;
                    }
                    // TileID is tested before ITileItem, so an argument that passes both checks
                    // starts the TileID overload.
                    if(gen_param_count == 2&& translator.Assignable<TileID>(L, 2)) 
                    {
                        TileID _dest;translator.Get(L, 2, out _dest);
                        
                            var gen_ret = gen_to_be_invoked.StartPath( _dest );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    if(gen_param_count == 2&& translator.Assignable<ITileItem>(L, 2)) 
                    {
                        ITileItem item = (ITileItem)translator.GetObject(L, 2, typeof(ITileItem));
                        
                            var gen_ret = gen_to_be_invoked.StartPath( item );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                return LuaAPI.luaL_error(L, "invalid arguments to MoveControlComponent.StartPath!");
            }
            
            /// <summary>
            /// Hands the list of TileIDs to PlayPath and returns nothing. Slot 2 is converted
            /// without a type check beforehand.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_PlayPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    List<TileID> _final_path = (List<TileID>)translator.GetObject(L, 2, typeof(List<TileID>));
                    
                    gen_to_be_invoked.PlayPath( _final_path );
                    
                    
                    
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Returns the integer from GetPathLengthIgnoreActor for the two tiles given in slots 2
            /// and 3.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_GetPathLengthIgnoreActor(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    // Both tiles are read by out-parameter conversion, with no Assignable check
                    // beforehand.
                    TileID _tile_begin;translator.Get(L, 2, out _tile_begin);
                    TileID _tile_end;translator.Get(L, 3, out _tile_end);
                    
                        var gen_ret = gen_to_be_invoked.GetPathLengthIgnoreActor( _tile_begin, _tile_end );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Parameterless call whose bool result is returned to Lua.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_RestartPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                        var gen_ret = gen_to_be_invoked.RestartPath(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// CancelPath takes an optional boolean. Leaving it out behaves like passing false, so
            /// comp:CancelPath() and comp:CancelPath(false) reach the same C# call.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_CancelPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    int gen_param_count = LuaAPI.lua_gettop(L);
            
                    // Only a real Lua boolean passes this check. comp:CancelPath(1) or
                    // comp:CancelPath(nil) puts two values on the stack, fails this test and the
                    // count-1 test, and ends in the invalid-arguments error.
                    if(gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                    {
                        bool _resetDest = LuaAPI.lua_toboolean(L, 2);
                        
                        gen_to_be_invoked.CancelPath( _resetDest );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 1) 
                    {
                        
                        gen_to_be_invoked.CancelPath( false );
                        
                        
                        
                        return 0;
                    }
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                return LuaAPI.luaL_error(L, "invalid arguments to MoveControlComponent.CancelPath!");
            }
            
            /// <summary>
            /// Calls StopPath with no arguments and returns nothing to Lua.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_StopPath(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.StopPath(  );
                    
                    
                    
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// SyncPosition takes two numbers, _r and _c, plus an optional boolean that defaults to
            /// false when it is omitted.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_SyncPosition(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    int gen_param_count = LuaAPI.lua_gettop(L);
            
                    // The four-value form needs numbers in slots 2 and 3 and a real boolean in
                    // slot 4; comp:SyncPosition(3, 5, true) matches here.
                    if(gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN) 
                    {
                        int _r = LuaAPI.xlua_tointeger(L, 2);
                        int _c = LuaAPI.xlua_tointeger(L, 3);
                        bool _bMustMove = LuaAPI.lua_toboolean(L, 4);
                        
                        gen_to_be_invoked.SyncPosition( _r, _c, _bMustMove );
                        
                        
                        
                        return 0;
                    }
                    // comp:SyncPosition(3, 5) lands here and is forwarded as SyncPosition(3, 5,
                    // false).
                    if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                    {
                        int _r = LuaAPI.xlua_tointeger(L, 2);
                        int _c = LuaAPI.xlua_tointeger(L, 3);
                        
                        gen_to_be_invoked.SyncPosition( _r, _c, false );
                        
                        
                        
                        return 0;
                    }
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                // Reached for any other shape, such as a string in slot 2 or a non-boolean fourth
                // argument.
                return LuaAPI.luaL_error(L, "invalid arguments to MoveControlComponent.SyncPosition!");
            }
            
            /// <summary>
            /// Takes no arguments and returns no results.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_ClearWayPoints(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.ClearWayPoints(  );
                    
                    
                    
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Same shape as ClearWayPoints.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_UpdateWayPoints(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.UpdateWayPoints(  );
                    
                    
                    
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Runs UpdateComponent once for each Lua call, with no arguments and no results.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_UpdateComponent(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.UpdateComponent(  );
                    
                    
                    
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Returns the value from GetMovementRequire to Lua as an integer.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_GetMovementRequire(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    
                        var gen_ret = gen_to_be_invoked.GetMovementRequire(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            /// <summary>
            /// Passes a Lua callback on to CheckMovementConfirmation.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _m_CheckMovementConfirmation(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    // GetDelegate wraps the Lua function in slot 2 as a System.Action. When the
                    // component later invokes that Action, the Lua function runs.
                    System.Action _callback = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.CheckMovementConfirmation( _callback );
                    
                    
                    
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            
            
            /// <summary>
            /// Getter for the read-only Type value. The object comes from slot 1 and the value is
            /// pushed as an integer; the return of 1 sits after the try because the catch path
            /// returns on its own.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _g_get_Type(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
            /// <summary>
            /// Pushes bRequestStopMove as a Lua boolean.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _g_get_bRequestStopMove(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bRequestStopMove);
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
            /// <summary>
            /// Setter for bRequestStopMove. Lua places the object in slot 1 and the assigned value
            /// in slot 2.
            /// </summary>
            [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
            static int _s_set_bRequestStopMove(RealStatePtr L)
            {
                try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    MoveControlComponent gen_to_be_invoked = (MoveControlComponent)translator.FastGetCSObj(L, 1);
                    // lua_toboolean follows Lua truthiness, so only nil and false store false;
                    // comp.bRequestStopMove = 0 stores true because 0 counts as true in Lua.
                    gen_to_be_invoked.bRequestStopMove = LuaAPI.lua_toboolean(L, 2);
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                // A setter leaves no value for Lua, so it returns 0.
                return 0;
            }
            
            
		}
    }
}
