/*
 * Tests the battle model without the frame loop: the mission that booting enters, hex tile
 * geometry, a team's speed order and turn count, and the evaluators that decide defeat. It also
 * covers buffs over rounds and the snapshot and recording formats. Most tests boot the game first
 * for its tables and tile manager. Teams subscribe to the shared EventDispatcher, so each test
 * that builds a team calls RemoveEventListeners on it before ending.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class BattleModelTests
    {
        [Fact]
        public void StartEntersTheLocalMissionWithBothTeamsOnTheirTiles()
        {
            // Booting alone enters the local mission, leaving a BattleScene as the current scene.
            TestPlayer.Boot();

            BattleScene Scene = (BattleScene)SceneManager.Instance.CurrentScene;
            // Allies are data rows 1001, 1002 and 1003, and rivals are 1101, 2001 and 2002. Each
            // of the six is registered as the actor on its own tile.
            Assert.Equal(new[] { 1001, 1002, 1003 }, Scene.Teams[GameConstant.BATTLE_TEAM_ALLY].Characters.Select(C => C.DataID));
            Assert.Equal(new[] { 1101, 2001, 2002 }, Scene.Teams[GameConstant.BATTLE_TEAM_RIVAL].Characters.Select(C => C.DataID));
            foreach (CharacterActor Character in Scene.Teams.Values.SelectMany(T => T.Characters))
            {
                Assert.Same(Character, TileManager.Instance.GetTile(Character.CurrentTile).ActorOnTile);
            }
            Assert.Equal(new TileID(6, 3), Scene.Teams[GameConstant.BATTLE_TEAM_RIVAL].Heroes[0].CurrentTile);
            Assert.True(GameWorld.Mission.IsLocal);
        }

        [Fact]
        public void HexNeighborsAreOneStepAwayAndCoordsMapBack()
        {
            // Neighbor(i) for i from 0 to 5 walks round (2, 2) in this order: (3, 2), (2, 3), (1,
            // 3), (1, 2), (1, 1), (2, 1).
            Assert.Equal(new[] { new TileID(3, 2), new TileID(2, 3), new TileID(1, 3), new TileID(1, 2), new TileID(1, 1), new TileID(2, 1) },
                Enumerable.Range(0, 6).Select(i => new TileID(2, 2).Neighbor(i)));
            // The tiles checked have both coordinates even, both odd, or zero. For each, every
            // neighbor is one step away and direction (i + 3) % 6 leads back; for example, (2, 2)
            // goes by 0 to (3, 2) and by 3 back to (2, 2).
            foreach (TileID Tile in new[] { new TileID(2, 2), new TileID(3, 3), TileID.Zero })
            {
                for (int i = 0; i < 6; ++i)
                {
                    Assert.Equal(1, TileID.Distance(Tile, Tile.Neighbor(i)));
                    Assert.Equal(Tile, Tile.Neighbor(i).Neighbor((i + 3) % 6));
                }
            }
            // Distance counts hex steps: (2, 3) to (5, 1) differs by 3 in x and 2 in z and is 4
            // steps, while (0, 0) to (1, 3) differs by 1 and 3 and is 3 steps.
            Assert.Equal(4, TileID.Distance(new TileID(2, 3), new TileID(5, 1)));
            Assert.Equal(3, TileID.Distance(new TileID(0, 0), new TileID(1, 3)));
            // Every tile of a 9 by 7 grid maps to world coords and back, even from a point 0.4
            // along +x and 0.4 along -z off those coords.
            for (int x = 0; x < 9; ++x)
            {
                for (int z = 0; z < 7; ++z)
                {
                    UnityEngine.Vector3 Coords = TileUtility.GetTileCoords_Hex(new TileID(x, z));
                    Assert.Equal(new TileID(x, z), TileUtility.GetTileIDFromCoords_Hex(Coords + new UnityEngine.Vector3(0.4f, 0f, -0.4f)));
                }
            }
            // After Invalid, IsInvalid holds and the id equals TileID.Null.
            TileID Dropped = new TileID(4, 4);
            Dropped.Invalid();
            Assert.True(Dropped.IsInvalid());
            Assert.Equal(TileID.Null, Dropped);
        }

        [Fact]
        public void TeamSortsFastestFirstKeepingTiesInOrderAndCountsWhoIsLeftToAct()
        {
            TestPlayer.Boot();
            // Ids 1, 2 and 3 hold rows 1002, 1001 and troop 2002. Sorted by speed they come out 2,
            // 3, 1.
            Team T = new Team(0);
            T.AddCharacter(new HeroActor(1, 1002));
            T.AddCharacter(new HeroActor(2, 1001));
            T.AddCharacter(new TroopActor(3, 2002));

            Assert.Equal(new uint[] { 2, 3, 1 }, T.SortedCharacters.Select(C => C.ID));
            // Character 3 is dead and character 1 is started by ActorStart after Reset, so one of
            // the three is left to act: 3 - 1 dead - 1 started = 1.
            T.Characters[2].CurHp = 0;
            T.Reset();
            EventDispatcher.TriggerEvent(BattleEvent.ActorStart, T.Characters[0]);
            // The listeners are dropped so this team hears no events raised by later tests.
            T.RemoveEventListeners();
            Assert.Equal(1, T.RemainActorCount);
        }

        [Fact]
        public void EvaluatorsHoldOnceTheLeaderTheMajorOrAllUnitsAreDead()
        {
            TestPlayer.Boot();
            Team T = new Team(1);
            T.AddCharacter(new HeroActor(1, 1001));
            T.AddCharacter(new HeroActor(2, 1002));
            T.AddCharacter(new TroopActor(3, 2001));
            // Three evaluators have empty equations, and a fourth has an equation naming row 1002.
            List<EvaluatorBase> Rules = new List<EvaluatorBase> { new LeaderDeadEvaluator(), new MajorDeadEvaluator(), new AllDeadEvaluator(), new LeaderDeadEvaluator() };
            foreach (EvaluatorBase Rule in Rules)
            {
                Rule.SetTeam(T);
                Rule.SetEquation(string.Empty);
            }
            Rules[3].SetEquation("1002");
            List<string> States = new List<string>();
            // A state string is taken before each death and once after all of them, with one digit
            // per rule in list order.
            foreach (CharacterActor Character in T.Characters.ToList())
            {
                States.Add(string.Concat(Rules.Select(Rule => Rule.Evaluate() ? "1" : "0")));
                Character.CurHp = 0;
            }
            States.Add(string.Concat(Rules.Select(Rule => Rule.Evaluate() ? "1" : "0")));
            T.RemoveEventListeners();

            // Before any death nothing holds. With hero 1001 dead, the default leader rule holds.
            // With 1002 also dead, the major rule and the 1002 leader rule hold while the troop
            // still lives. With the troop dead, all four hold.
            Assert.Equal(new[] { "0000", "1000", "1101", "1111" }, States);
        }

        [Fact]
        public void BuffsHurtAndHoldForTheirRoundsThenExpire()
        {
            TestPlayer.Boot();
            Team T = new Team(0);
            HeroActor Hero = new HeroActor(1, 1001);
            T.AddCharacter(Hero);
            // Listeners are dropped right after the talent setup, before any buff is added.
            T.InitializeTalent();
            T.RemoveEventListeners();
            BuffComponent Buffs = Hero.GetActorComponent<BuffComponent>();
            Buffs.AddBuff(3002);
            Buffs.AddBuff(3003);

            List<string> Rounds = new List<string>();
            for (int i = 0; i < 3; ++i)
            {
                Buffs.UpdateRound();
                Rounds.Add(string.Format("{0} {1} {2}", Hero.CurHp, Hero.IsImmobility, Buffs.HasDeBuff()));
            }

            // If the hero starts at row 1001's 300 max hp (shown by the snapshot test), the buffs
            // take 20 in each of the first two rounds. Immobility lasts one round and the debuff
            // two. Buff 3001, never added here directly, is present, and a strike-back block
            // exists.
            Assert.Equal(new[] { "280 True True", "260 False True", "260 False False" }, Rounds);
            Assert.True(Buffs.HasBuff(3001));
            Assert.True(Buffs.IsDisableStrickBackExist());
        }

        [Fact]
        public void TeamDecryptsTheSnapshotWrittenAndRecordingReadsBackInOrder()
        {
            TestPlayer.Boot();
            SnapShot Snap = new SnapShot();
            // Layout read by Team.Decrypt: an int unit count, then for each unit a type byte (0
            // hero, 1 troop), a uint id, and ints for data row, x, z and hp.
            Snap.WriteInt(2);
            foreach (int[] Unit in new[] { new[] { 0, 7, 1001, 3, 1, 150 }, new[] { 1, 8, 2001, 4, 4, 200 } })
            {
                Snap.WriteByte((byte)Unit[0]);
                Snap.WriteUInt((uint)Unit[1]);
                for (int i = 2; i < Unit.Length; ++i)
                {
                    Snap.WriteInt(Unit[i]);
                }
            }
            Team T = new Team(1);
            T.Decrypt(new SnapShot(Snap.ToArray()));
            T.RemoveEventListeners();

            // Speed and max hp come from the data rows, not the snapshot: row 1001 gives speed 12
            // and 300 max hp, and row 2001 gives speed 9 and 200.
            Assert.Equal(new[] { "Hero_7 (row 1001) on (3, 1) speed 12 hp 150/300", "Troop_8 (row 2001) on (4, 4) speed 9 hp 200/200" }, T.Characters.Select(C => C.ToString()));
            Assert.Single(T.Heroes);
            Assert.Same(T.Characters[1], TileManager.Instance.GetTile(new TileID(4, 4)).ActorOnTile);

            // The scene is destroyed and a fresh RecordingManager set, so the recording starts
            // empty.
            SceneManager.Instance.Destroy();
            RecordingManager.Instance = new RecordingManager();
            RecordingManager.Instance.Record(RecordingActionType.CastSkill, 5, 1, 2);
            // 4000000000 is above int.MaxValue (2147483647), so this shows that parameters
            // round-trip as uint. StartTurn has no parameters, hence the trailing space in its
            // expected string.
            RecordingManager.Instance.Record(RecordingActionType.FindPath, 7, 3, 4000000000);
            RecordingManager.Instance.Record(RecordingActionType.StartTurn);
            List<string> Played = new List<string>();
            System.Action<RecordingActionType, uint[]> OnAction = (Type, Parameters) => Played.Add(Type + " " + string.Join(",", Parameters));
            EventDispatcher.AddEventListener(RecordingEvent.ExecuteAction, OnAction);
            // The manager plays back its own recorded bytes. Each ReadAction raises ExecuteAction
            // for one entry, and playback ends after the last entry, which ends the loop.
            RecordingManager.Instance.SetData(RecordingManager.Instance.RecordedData);
            RecordingManager.Instance.State = RecordingState.IsPlaying;
            while (RecordingManager.Instance.IsPlaying)
            {
                RecordingManager.Instance.ReadAction();
            }
            EventDispatcher.RemoveEventListener(RecordingEvent.ExecuteAction, OnAction);

            Assert.Equal(new[] { "CastSkill 5,1,2", "FindPath 7,3,4000000000", "StartTurn " }, Played);
        }
    }
}
