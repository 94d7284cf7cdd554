/*
 * Plays battles through the game's own code: the shipped mission under the frame loop, its
 * recording played back, and an online battle driven by packets from a loopback socket. It also
 * covers turn order with a round cap, AI behavior nodes, and the cast, move and defense actions.
 * Action tests build an empty 9 by 7 field with Field, place characters with Put, and drive
 * actions with RunToEnd, which advances Time by hand and updates only character components. Casts
 * reads the recording to see who cast what. Teams and RecordingManager.Instance are static, so
 * Dispose resets both.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Panda.AI;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class BattlePlayTests : IDisposable
    {
        private BattleManager battle;

        public void Dispose()
        {
            // xUnit calls Dispose after each test, even one that fails midway, so the static teams
            // and the recording never leak into the next test.
            if (battle != null)
            {
                battle.Destroy();
            }
            BattleManager.ResetTeams();
            RecordingManager.Instance = new RecordingManager();
        }

        /// <summary>
        /// Boots the game, then puts an empty battlefield in place of the mission's battle.
        /// </summary>
        private static UnityPlayer Field()
        {
            UnityPlayer Player = TestPlayer.Boot();
            // Destroying the scene removes the mission's battle, and CreateTiles then makes a bare
            // grid for the test to fill.
            SceneManager.Instance.Destroy();
            TileManager.Instance.CreateTiles(9, 7);
            return Player;
        }

        private static T Put<T>(T Character, int Team, int X, int Z) where T : CharacterActor
        {
            // CurrentTile is set before SetTilesItem registers the character on that tile (the AI
            // test moves a rival the same way). Only then is the character added to its team.
            Character.CurrentTile = new TileID(X, Z);
            TileManager.Instance.SetTilesItem(Character);
            BattleManager.AddCharacter(Team, Character);
            return Character;
        }

        /// <summary>
        /// Starts the action and polls it, a frame of 0.02 s of every character apart, until done.
        /// </summary>
        private static void RunToEnd(ActionBase Action)
        {
            Action.DoAction();
            // The loop runs at most 500 frames, 10 s of game time at 0.02 s each; an action not
            // done by then is left for the caller's assertions to catch. Time is advanced here
            // because no frame loop runs.
            for (int i = 0; i < 500 && !Action.IsDone(); ++i)
            {
                Time.deltaTime = UnityPlayer.FrameTime;
                Time.time += Time.deltaTime;
                foreach (CharacterActor Character in BattleManager.Teams.Values.SelectMany(T => T.Characters))
                {
                    Character.UpdateComponents();
                }
            }
        }

        /// <summary>
        /// The casts recorded, each "caster:skill".
        /// </summary>
        private static List<string> Casts()
        {
            List<string> Casts = new List<string>();
            SnapShot Snap = new SnapShot(RecordingManager.Instance.RecordedData);
            // Each record is a type byte, a count byte, then that many uints. Every record is read
            // as caster:skill from its first two parameters, whatever its type byte.
            while (Snap.HasData)
            {
                Snap.ReadByte();
                uint[] Parameters = Enumerable.Range(0, Snap.ReadByte()).Select(i => Snap.ReadUInt()).ToArray();
                Casts.Add(Parameters[0] + ":" + Parameters[1]);
            }
            return Casts;
        }

        /// <summary>
        /// Boots the game and runs its frames until it quits: the end of the battle and each
        /// character's hp.
        /// </summary>
        private static string PlayMissionToItsEnd()
        {
            UnityPlayer Player = TestPlayer.Boot();
            // End starts at BattleStart and keeps the last state change heard.
            BattleState End = BattleState.BattleStart;
            Action<BattleState> OnEnd = State => End = State;
            EventDispatcher.AddEventListener(BattleEvent.StateChanged, OnEnd);
            // Step returns false once the game quits. The 5000-frame cap makes sure a stuck battle
            // still ends the test.
            while (Player.Frame < 5000 && Player.Step())
            {
            }
            EventDispatcher.RemoveEventListener(BattleEvent.StateChanged, OnEnd);
            // Returns the end state, a space, then every character's current hp joined by commas,
            // team by team.
            return End + " " + string.Join(",", BattleManager.Teams.Values.SelectMany(T => T.Characters).Select(C => C.CurHp));
        }

        [Fact]
        public void TheShippedMissionPlaysUnderTheFrameLoopToItsEndAndQuits()
        {
            string End = PlayMissionToItsEnd();

            // Either ending is accepted. The round count may be one past MaxRound because the cap
            // takes effect in the round after it, as the turn-order test shows with BattleFailed
            // in round 2 for a cap of 1.
            Assert.Matches("^Battle(Succeeded|Failed) ", End);
            Assert.True(BattleManager.CurrentRound <= BattleManager.MaxRound + 1);
        }

        [Fact]
        public void ARecordedBattlePlayedBackReachesTheSameEnd()
        {
            string Recorded = PlayMissionToItsEnd();
            // The bytes from the first run are loaded into a fresh manager set to play. The second
            // run, driven by them, must end in the same state with the same hp.
            byte[] Data = RecordingManager.Instance.RecordedData;
            RecordingManager.Instance = new RecordingManager();
            RecordingManager.Instance.SetData(Data);
            RecordingManager.Instance.State = RecordingState.IsPlaying;

            Assert.Equal(Recorded, PlayMissionToItsEnd());
        }

        [Fact]
        public void TheServersBattleInfoEntersAnOnlineBattleWhoseRequestsCarryTheirIdAndALaggingIdResends()
        {
            UnityPlayer Player = TestPlayer.Boot();
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            ClientManager.Instance.Connect(ClientID.Logic, "127.0.0.1", ((IPEndPoint)Listener.LocalEndpoint).Port);
            NetworkStream Server = Listener.AcceptTcpClient().GetStream();
            // With ReadTimeout set, a read with nothing sent fails after 2 s instead of blocking
            // the test.
            Server.ReadTimeout = 2000;
            // Read steps the player until the server side has data or 2 s pass, then reads one
            // frame: length in header byte 3, type in bytes 4 and 5. It returns the type name with
            // value1 of the body read as GM_ThreeUIntValue.
            Func<string> Read = () =>
            {
                Stopwatch Clock = Stopwatch.StartNew();
                while (!Server.DataAvailable && Clock.ElapsedMilliseconds < 2000)
                {
                    Player.Step();
                    Thread.Sleep(2);
                }
                byte[] Header = new byte[GameClient.HeaderSize];
                Server.ReadExactly(Header, 0, Header.Length);
                byte[] Body = new byte[Header[3]];
                Server.ReadExactly(Body, 0, Body.Length);
                NetPacket Packet = new NetPacket((NetPacketType)((Header[4] << 8) | Header[5]), Body);
                return Packet.Type + " " + GameClient.DeserializePacket<GM_ThreeUIntValue>(Packet).value1;
            };
            Action<NetPacketType, object> Send = (Type, Packet) =>
            {
                byte[] Frame = GameClient.MakeFrame(Type, Packet);
                Server.Write(Frame, 0, Frame.Length);
            };
            SnapShot Snap = new SnapShot();
            // Battle info layout: for each team, an int team id and an int unit count, then for
            // each unit a type byte and ints for id, data row, x, z and hp. Here each team has one
            // hero.
            foreach (int[] Unit in new[] { new[] { GameConstant.BATTLE_TEAM_ALLY, 7, 1001, 1, 1, 250 }, new[] { GameConstant.BATTLE_TEAM_RIVAL, 8, 1101, 4, 3, 300 } })
            {
                Snap.WriteInt(Unit[0]);
                Snap.WriteInt(1);
                Snap.WriteByte(CharacterActor.CharacterType.Hero);
                for (int i = 1; i < Unit.Length; ++i)
                {
                    Snap.WriteInt(Unit[i]);
                }
            }

            // The battle info alone switches the game to an online battle, whose first request is
            // StartNextTurn with value 1. The team list shows the ally team as 0 and the rival as
            // 1.
            Send(NetPacketType.S2C_BattleInfo, new GM_Bytes { data = Snap.ToArray() });
            Assert.Equal("C2S_StartNextTurn 1", Read());
            Assert.False(GameWorld.Mission.IsLocal);
            Assert.Equal("0:7:1001:(1, 1):250 1:8:1101:(4, 3):300", string.Join(" ", BattleManager.Teams.Values.SelectMany(T => T.Characters).Select(C => C.TeamID + ":" + C.ID + ":" + C.DataID + ":" + C.CurrentTile + ":" + C.CurHp)));
            // After a reconnect, the client asks for the server's packet id. Answering one less
            // than the id it sent makes it resend its last request, StartNextTurn 1.
            EventDispatcher.TriggerEvent(NewSystemEvent.Reconnected);
            string[] Sync = Read().Split(' ');
            Assert.Equal("C2S_GetPacketId", Sync[0]);
            Send(NetPacketType.S2C_GetPacketIdResp, new GM_UIntValue { value = uint.Parse(Sync[1]) - 1 });
            Assert.Equal("C2S_StartNextTurn 1", Read());

            // The turn response names actor 8, which becomes the current actor, and the next
            // request is a path request carrying 8.
            Send(NetPacketType.S2C_StartNextTurnResp, new GM_UIntValue { value = 8 });
            Assert.Equal("C2S_GetPath 8", Read());
            Assert.Equal(8u, BattleManager.CurrentActor.ID);
            Listener.Stop();
        }

        [Fact]
        public void TurnsFollowSpeedWithTheTieRuleAnUnknownRuleNeverHoldsAndNoTurnStartsInTheRoundPastMaxRound()
        {
            UnityPlayer Player = TestPlayer.Boot();
            // Slots 0 and 1 field heroes 1001 on (2, 3) and 1003 on (1, 4); -1 leaves every other
            // slot empty.
            GameWorld.Mission.SetHeroTacticsInfo(0, 1001, new TileID(2, 3));
            GameWorld.Mission.SetHeroTacticsInfo(1, 1003, new TileID(1, 4));
            for (int Slot = 2; Slot < TacticsComponent.SLOT_COUNT; ++Slot)
            {
                GameWorld.Mission.SetHeroTacticsInfo(Slot, -1, TileID.Zero);
            }
            // The camp rules are in place only while the mission is entered. The battle data set
            // afterwards caps the battle at one round, with empty rule lists.
            BattleManager.CurrentCampData = new BootCampDB { allyRule = "retreat", rivalRule = "leader" };
            GameWorld.Mission.EnterLocalMission(1);
            BattleManager.CurrentCampData = null;
            BattleManager.CurrentBattleData = new BattleDB { maxBout = 1, ruleList1 = new List<string>(), ruleList2 = new List<string>() };
            List<string> Events = new List<string>();
            Action<CharacterActor> OnStart = Actor => Events.Add("actor " + Actor.ID + " in round " + BattleManager.CurrentRound);
            Action<BattleState> OnEnd = State => Events.Add(State + " in round " + BattleManager.CurrentRound);
            EventDispatcher.AddEventListener(BattleEvent.ActorStart, OnStart);
            EventDispatcher.AddEventListener(BattleEvent.StateChanged, OnEnd);
            while (Player.Frame < 5000 && Player.Step())
            {
            }
            EventDispatcher.RemoveEventListener(BattleEvent.ActorStart, OnStart);
            EventDispatcher.RemoveEventListener(BattleEvent.StateChanged, OnEnd);

            // Five actors each start once in round 1, and none starts in round 2. The battle fails
            // as round 2 begins, so neither the ally rule "retreat" nor the rival rule ended it
            // earlier.
            Assert.Equal(new[] { "actor 1 in round 1", "actor 5 in round 1", "actor 2 in round 1", "actor 3 in round 1", "actor 4 in round 1", "BattleFailed in round 2" }, Events);
        }

        [Fact]
        public void AiNodesTestTheBattleAndQueueTheirActions()
        {
            Field();
            HeroActor Actor = Put(new HeroActor(1, 1003), GameConstant.BATTLE_TEAM_ALLY, 1, 3);
            TroopActor Necro = Put(new TroopActor(2, 2002), GameConstant.BATTLE_TEAM_ALLY, 0, 0);
            HeroActor Rival = Put(new HeroActor(3, 1101), GameConstant.BATTLE_TEAM_RIVAL, 7, 3);
            BehaviorTreeStateCache Cache = Actor.GetActorComponent<AiComponent>().AiStateCache;
            List<bool> Results = new List<bool>();
            Action<BehaviorNode> Run = Node => Results.Add(Node.Process(Actor));

            // Results in order: no reachable rival at (7, 3) and none in the cache. Once the cache
            // is set, HasRival holds. Moved to (4, 3), the rival becomes reachable but is not a
            // neighbor of (1, 3).
            Run(new HasReachableRival());
            Run(new HasRival());
            Cache.rival = Rival;
            Run(new HasRival());
            Rival.CurrentTile = new TileID(4, 3);
            TileManager.Instance.SetTilesItem(Rival);
            Run(new HasReachableRival());
            Run(new HasNeighborRival());
            // The move target is (3, 3), next to the rival on the actor's side. Once hero 4 stands
            // on (2, 3), the target becomes (4, 4).
            Run(new PushMoveToRivalAction());
            Assert.Equal(new TileID(3, 3), Cache.targetTileId);
            Put(new HeroActor(4, 1002), GameConstant.BATTLE_TEAM_ALLY, 2, 3);
            Run(new PushMoveToRivalAction());
            Assert.Equal(new TileID(4, 4), Cache.targetTileId);

            // A troop ally at 1 hp does not make HasInjuredAlly hold, but the actor itself at 1 hp
            // does. Debuff 3002 on the troop makes HasDebuffingAlly hold. HasBuff checks only the
            // actor, so it holds only once the actor has 3002 too.
            Necro.CurHp = 1;
            Run(new HasInjuredAlly());
            Actor.CurHp = 1;
            Run(new HasInjuredAlly());
            Run(new HasDebuffingAlly());
            Necro.GetActorComponent<BuffComponent>().AddBuff(3002);
            Run(new HasDebuffingAlly());
            Run(new HasBuff(3002));
            Actor.GetActorComponent<BuffComponent>().AddBuff(3002);
            Run(new HasBuff(3002));

            Assert.Equal(new[] { false, false, true, true, false, true, true, false, true, false, true, false, true }, Results);

            BehaviorTreeStateCache Idle = Necro.GetActorComponent<AiComponent>().AiStateCache;
            Results.Clear();
            // The troop starts idle. Moving to its target tile does not put it in action, while
            // the defense node queues an action and sets SET_AI_DEFENSE.
            Results.Add(new IsInAction().Process(Necro));
            Results.Add(new PushMoveToTargetTileAction().Process(Necro) && Idle.IsInAction());
            Results.Add(new PushDefenseAction().Process(Necro) && Idle.IsInAction());
            Results.Add(Utility.BitCheck(Necro.StateFlag, (int)eActorStateType.SET_AI_DEFENSE));
            Assert.Equal(new[] { false, false, true, true }, Results);
        }

        [Fact]
        public void CastByPriorTriesTheSlotsInOrderThenAttacksWithStrikeBacksBeforeOrAfter()
        {
            Field();
            HeroActor Shooter = Put(new HeroActor(1, 1002), GameConstant.BATTLE_TEAM_ALLY, 3, 3);
            HeroActor Ally = Put(new HeroActor(2, 1003), GameConstant.BATTLE_TEAM_ALLY, 1, 1);
            TroopActor Victim = Put(new TroopActor(3, 2001), GameConstant.BATTLE_TEAM_RIVAL, 4, 3);
            BehaviorTreeStateCache VictimCache = Victim.GetActorComponent<AiComponent>().AiStateCache;
            // Each cast builds a fresh action from shooter 1 to victim 3. Every cast and strike
            // back is added to the recording that Casts reads.
            Action Cast = () =>
            {
                CastSkillByPriorAction Action = new CastSkillByPriorAction(string.Empty);
                Action.SetParameters(Shooter.ID, Victim.ID);
                RunToEnd(Action);
            };

            // The casts in order: skill 2 first; skill 3 after the ally loses 50 hp; then skill 1
            // with the victim striking back after it; then skill 1 with no strike back left.
            Cast();
            Ally.CurHp -= 50;
            Cast();
            Cast();
            Cast();
            // Clearing the victim's strike count and map readies another strike back. With
            // SET_AI_STRIKEBACK set, the victim's strike (3:1) comes before the attack.
            VictimCache.currentStrickCount = 0;
            VictimCache.StrikeBackMap.Clear();
            Victim.StateFlag = Utility.BitSet(Victim.StateFlag, (int)eActorStateType.SET_AI_STRIKEBACK);
            Cast();
            VictimCache.currentStrickCount = 0;
            VictimCache.StrikeBackMap.Clear();
            // With buff 3001 on the shooter, the attack draws no strike back.
            Shooter.GetActorComponent<BuffComponent>().AddBuff(3001);
            Cast();

            Assert.Equal(new[] { "1:2", "1:3", "1:1", "3:1", "1:1", "3:1", "1:1", "1:1" }, Casts());
            // The ally lost 50 and ends 10 short of full, so skill 3 gave 40 back.
            Assert.Equal(Ally.Hp - 10, Ally.CurHp);
        }

        [Fact]
        public void MovesKeepToTheirFlagsAndDefenceLastsHalfASecond()
        {
            Field();
            HeroActor Actor = Put(new HeroActor(1, 1003), GameConstant.BATTLE_TEAM_ALLY, 1, 3);
            Put(new HeroActor(2, 1101), GameConstant.BATTLE_TEAM_RIVAL, 8, 6);
            List<TileID> Tiles = new List<TileID>();
            MoveToAction MoveTo = new MoveToAction(string.Empty);
            MoveTo.SetParameters(new TileID(3, 3), Actor.ID);
            MoveBackAction MoveBack = new MoveBackAction(string.Empty);
            MoveBack.SetParameters(Actor.ID);

            // With OUT_AI_MOVE set, MoveTo leaves the actor where it is; with no flags, the actor
            // reaches (3, 3). MoveBack stays put without BACK_AI_MOVE and returns to (1, 3) with
            // it, and the start tile holds the actor again.
            Actor.StateFlag = Utility.BitSet(0, (int)eActorStateType.OUT_AI_MOVE);
            RunToEnd(MoveTo);
            Tiles.Add(Actor.CurrentTile);
            Actor.StateFlag = 0;
            RunToEnd(MoveTo);
            Tiles.Add(Actor.CurrentTile);
            RunToEnd(MoveBack);
            Tiles.Add(Actor.CurrentTile);
            Actor.StateFlag = Utility.BitSet(0, (int)eActorStateType.BACK_AI_MOVE);
            RunToEnd(MoveBack);
            Tiles.Add(Actor.CurrentTile);
            Assert.Equal(new[] { new TileID(1, 3), new TileID(3, 3), new TileID(3, 3), new TileID(1, 3) }, Tiles);
            Assert.Same(Actor, TileManager.Instance.GetTile(new TileID(1, 3)).ActorOnTile);

            DefenseAction Defense = new DefenseAction(string.Empty);
            Defense.SetParameters(Actor.ID);
            Defense.DoAction();
            // Time.time is not advanced here. At 0.125 s per poll, the action reports done on the
            // fourth IsDone call (4 x 0.125 = 0.5 s), after which both the defend action flag and
            // the AI defense flag are set.
            Time.deltaTime = 0.125f;
            int Polls = 1;
            while (!Defense.IsDone())
            {
                ++Polls;
            }
            Assert.Equal(4, Polls);
            Assert.True(Utility.BitCheck(Actor.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_Defend));
            Assert.True(Utility.BitCheck(Actor.StateFlag, (int)eActorStateType.SET_AI_DEFENSE));
        }
    }
}
