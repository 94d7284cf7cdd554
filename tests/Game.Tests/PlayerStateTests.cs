/*
 * Checks the local player's state model. It covers requests the player sends, replies that update
 * heroes, buildings and time, and queries over heroes, garrison and technology. Receive encodes a
 * packet as a frame, queues its body and runs NetPacketHandler.Update at once, so handlers have
 * run when it returns. Read, used by other test classes too, takes the next frame from the server
 * end of a socket and checks its type. Each test gets its own booted player, shut down in Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Panda.Packet;
using Panda.TableDB;
using Xunit;

namespace Game.Tests
{
    public class PlayerStateTests : IDisposable
    {
        private readonly UnityPlayer player = TestPlayer.Boot();
        /// <summary>
        /// Reads GameWorld.localPlayer on each use instead of caching it.
        /// </summary>
        private LocalPlayerActor Player => GameWorld.localPlayer;

        public void Dispose()
        {
            player.Shutdown();
        }

        /// <summary>
        /// Hands a packet from the server to the handlers, as a frame does.
        /// </summary>
        internal static void Receive(NetPacketType Type, object Packet)
        {
            byte[] Frame = GameClient.MakeFrame(Type, Packet);
            // The header is cut off so the queued packet carries only the body, the form
            // DeserializePacket reads.
            NetPacketHandler.Enqueue(new NetPacket(Type, new ArraySegment<byte>(Frame, GameClient.HeaderSize, Frame.Length - GameClient.HeaderSize).ToArray()));
            NetPacketHandler.Update();
        }

        private static S2C_PlayerHeroInfo Hero(uint Dbid, int DataId, uint Level, uint Phase, HeroState State, uint Movement)
        {
            // actionFlag carries the hero state as its numeric value, and movementTime is stamped
            // with the current second.
            return new S2C_PlayerHeroInfo { dbid = Dbid, dataId = DataId, level = Level, phase = Phase, actionFlag = (uint)State, movement = Movement, movementTime = PandaTime.Instance.GetSecond() };
        }

        internal static T Read<T>(NetworkStream Server, NetPacketType Expected)
        {
            byte[] Header = new byte[GameClient.HeaderSize];
            Server.ReadExactly(Header, 0, Header.Length);
            // The body length is bytes 2 and 3 of the header, high byte first, so 0x01 and 0x2C
            // give 300. The type in bytes 4 and 5 must match Expected, or the test fails before
            // decoding.
            byte[] Body = new byte[(Header[2] << 8) | Header[3]];
            Server.ReadExactly(Body, 0, Body.Length);
            Assert.Equal(Expected, (NetPacketType)((Header[4] << 8) | Header[5]));
            return GameClient.DeserializePacket<T>(new NetPacket(Expected, Body));
        }

        [Fact]
        public void RequestsReachTheServerWithTheirFieldsAndRepliesUpdateTheState()
        {
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            Assert.True(ClientManager.Instance.Connect(ClientID.Logic, "127.0.0.1", ((IPEndPoint)Listener.LocalEndpoint).Port));
            NetworkStream Server = Listener.AcceptTcpClient().GetStream();

            Player.InitializeData();
            // InitializeData is expected to send three time requests carrying 0, 1 and 2, then the
            // eight requests below in this order. Read checks each type, so any change to that
            // order fails here.
            Assert.Equal(new uint[] { 0, 1, 2 }, new[] { Read<GM_UIntValue>(Server, NetPacketType.C2S_GetServerTimeReq).value, Read<GM_UIntValue>(Server, NetPacketType.C2S_GetServerTimeReq).value, Read<GM_UIntValue>(Server, NetPacketType.C2S_GetServerTimeReq).value });
            foreach (NetPacketType Type in new[] { NetPacketType.C2S_RequestHeroInfos, NetPacketType.C2S_RequestPlayerTroopInfo, NetPacketType.C2S_RequestBuildingInfo, NetPacketType.C2S_RequestGarrisonInfos, NetPacketType.C2S_RequestTechnologyInfos, NetPacketType.C2S_SelectBuffInfo, NetPacketType.C2S_RequestInventoryInfo, NetPacketType.C2S_RequestActivityList })
            {
                Read<GM_UIntValue>(Server, Type);
            }
            Player.RequestTroopSetup(11, 2, 3, 4, 2001, 50);
            Player.RequestUpgradeBuilding(BuildingType.Stronghold);
            Player.RequestPlayerRename("Ann");
            // The three requests above are read back in the order sent, and each field is
            // compared.
            GM_TroopSetup Setup = Read<GM_TroopSetup>(Server, NetPacketType.C2S_RequestTroopSetup);
            Assert.Equal(new[] { 11, 2, 3, 4, 2001, 50 }, new[] { (int)Setup.heroDbid, Setup.slot, Setup.pos_x, Setup.pos_z, Setup.dataId, Setup.number });
            Assert.Equal((int)BuildingType.Stronghold, Read<GM_BuildingType>(Server, NetPacketType.C2S_RequestUpgradeBuilding).type);
            Assert.Equal("Ann", Read<GM_StringValue>(Server, NetPacketType.C2S_RquestPlayerRename).value);

            S2C_GetHeroInfosResp Heroes = new S2C_GetHeroInfosResp();
            Heroes.heroInfos.Add(Hero(11, 1001, 3, 1, HeroState.InCastle, 1000));
            Heroes.troopInfos.Add(new S2C_HeroTroopInfo { heroDbid = 11, slot = 0, dataId = 2001, number = 40 });
            S2C_GetBuildingInfosResp Buildings = new S2C_GetBuildingInfosResp { freeBuildQueueInfo = new S2C_BuildQueueInfo { type = 1, time = 9 }, freeBuildQueueInfo2 = new S2C_BuildQueueInfo(), vipBuildQueueInfo = new S2C_BuildQueueInfo() };
            Buildings.buildingInfos.Add(new S2C_BuildingInfo { type = (uint)BuildingType.Stronghold, level = 4 });
            MemoryStream Replies = new MemoryStream();
            // The three replies go out in one write, so the client must split them itself.
            foreach (byte[] Frame in new[] { GameClient.MakeFrame(NetPacketType.S2C_GetServerTimeResp, new S2C_GetServerTimeResp { flag = 0, value = 1700000000 }), GameClient.MakeFrame(NetPacketType.S2C_GetHeroInfosResp, Heroes), GameClient.MakeFrame(NetPacketType.S2C_BuildingInfosUpdate, Buildings) })
            {
                Replies.Write(Frame, 0, Frame.Length);
            }
            Server.Write(Replies.ToArray(), 0, (int)Replies.Length);
            Stopwatch Clock = Stopwatch.StartNew();
            // Steps until the building reply, the last of the three, has been handled, or until
            // two seconds pass.
            while (Player.GetBuildingInfoByType(BuildingType.Stronghold) == null && Clock.ElapsedMilliseconds < 2000)
            {
                player.Step();
                Thread.Sleep(2);
            }
            Listener.Stop();

            // The synced time may be up to two seconds past the value in the time reply.
            Assert.InRange(PandaTime.Instance.GetSecond(), 1700000000, 1700000002);
            PlayerHeroInfo Arthur = Player.GetHeroInfoByDBID(11);
            // The name adds the phase suffix " +1" for phase 1.
            Assert.Equal("Arthur +1", Arthur.Name);
            Assert.Equal(40, Arthur.troopInfos[0].number);
            Assert.Same(Arthur, Player.GetHeroInfoByDataId(1001));
            Assert.Equal(4u, Player.GetBuildingInfoByType(BuildingType.Stronghold).level);
            // Only buildings named in the reply exist, so an absent type reads as null.
            Assert.Null(Player.GetBuildingInfoByType(BuildingType.Arena));
            Assert.Equal(9, Player.FreeBuildQueueInfo.time);
        }

        [Fact]
        public void HeroModelRecoversMovementNamesItsPhaseAndStateAndChecksLevelUpAndSkills()
        {
            // Fixes the current second so each movementTime below lies an exact number of seconds
            // in the past.
            PandaTime.Instance.Sync(100000);
            PlayerHeroInfo Hero = new PlayerHeroInfo { dbid = 5, dataId = 1001, dataSet = TableDB<HeroDB>.Table[1001], state = HeroState.InCastle, movement = 1000 };
            int[] Movements = new int[4];
            // Seconds before now: just under an hour leaves movement at 1000, two hours gives 2000
            // and ten hours gives 3000. A time in the future, -7200, leaves 1000.
            int[] Ago = { 3599, 7200, 36000, -7200 };
            for (int i = 0; i < Ago.Length; ++i)
            {
                Hero.movementTime = 100000 - Ago[i];
                // movement is read right after each movementTime change, so its value is derived
                // from movementTime on read.
                Movements[i] = (int)Hero.movement;
            }
            Assert.Equal(new[] { 1000, 2000, 3000, 1000 }, Movements);

            Hero.Phase = 2;
            Assert.Equal("Arthur +2", Hero.Name);
            Hero.Phase = 0;
            Assert.Equal("Arthur", Hero.Name);
            // A hero without a dataSet has an empty name, and an unknown state such as 99 gives an
            // empty string.
            Assert.Equal(string.Empty, new PlayerHeroInfo().Name);
            Assert.Equal(new[] { "In the castle", "Injured", "Occupying a miracle", "" }, new[] { HeroState.InCastle, HeroState.Injured, HeroState.OccupyingMiracle, (HeroState)99 }.Select(State => { Hero.state = State; return Hero.GetStateToString(); }));

            // Player level 2 opens hero levels up to 3; level 2 needs 250 exp, an exp item gives 100.
            Player.Level = 2;
            Hero.state = HeroState.InCastle;
            Hero.LV = 2;
            Hero.exp = 200;
            Assert.False(Hero.CanLevelUp());
            Receive(NetPacketType.S2C_ItemUpdate, new GM_ItemInstance { id = 1, dataId = 5001, stack = 1 });
            // 200 exp plus 100 from item 5001 reaches the 250 needed, so the check turns true. At
            // LV 3 it fails again even with the item.
            Assert.True(Hero.CanLevelUp());
            Hero.LV = 3;
            Assert.False(Hero.CanLevelUp());

            // A knight's skill book suits Arthur (a knight) only with an empty slot, in the castle.
            Hero.HasEmptySkillSlot = true;
            Assert.False(Hero.CanEquipSkill());
            Receive(NetPacketType.S2C_ItemUpdate, new GM_ItemInstance { id = 2, dataId = 5101, stack = 1 });
            // Item 5101 is the skill book. The check fails again once the hero leaves the castle
            // or its data switches to hero 1002.
            Assert.True(Hero.CanEquipSkill());
            Hero.state = HeroState.OutCastle;
            Assert.False(Hero.CanEquipSkill());
            Hero.dataSet = TableDB<HeroDB>.Table[1002];
            Hero.state = HeroState.InCastle;
            Assert.False(Hero.CanEquipSkill());

            PlayerHeroInfo Copy = new PlayerHeroInfo { dbid = 9, exp = 1 };
            Hero.Phase = 1;
            // CopyTo takes dataId, exp, level and phase but leaves the target's own dbid 9. The
            // copied level 3 and phase 1 give expRequired 500 and the " +1" suffix.
            Hero.CopyTo(Copy);
            Assert.Equal(new object[] { 9u, 1001, 200u, 3u, 1u, 500u, " +1" }, new object[] { Copy.dbid, Copy.dataId, Copy.exp, Copy.level, Copy.phase, Copy.heroLVDB.expRequired, Copy.heroPhaseDB.suffix });
        }

        [Fact]
        public void QueriesAnswerGarrisonSlotsOutCastleCountsInjuriesAndTechnology()
        {
            S2C_GetHeroInfosResp Heroes = new S2C_GetHeroInfosResp();
            Heroes.heroInfos.Add(Hero(1, 1001, 5, 0, HeroState.OutCastle, 0));
            Heroes.heroInfos.Add(Hero(2, 1002, 4, 0, HeroState.OccupyingMine, 0));
            Heroes.heroInfos.Add(Hero(3, 1003, 4, 1, HeroState.Garrison, 0));
            Heroes.heroInfos.Add(Hero(4, 1101, 1, 0, HeroState.InCastle, 500));
            Receive(NetPacketType.S2C_GetHeroInfosResp, Heroes);
            S2C_VipInfo Vip = new S2C_VipInfo { level = 1 };
            Vip.orders.AddRange(new[] { 0, 0, 0, 0, 2 });
            Receive(NetPacketType.S2C_VipInfoUpdate, Vip);
            S2C_TechnologyInfos Technology = new S2C_TechnologyInfos();
            Technology.infos.Add(new GM_TwoUIntValue { value1 = (uint)TechnologySubType.Hero_GoOut, value2 = 1 });
            Technology.infos.Add(new GM_TwoUIntValue { value1 = (uint)TechnologySubType.Store_Stone, value2 = 15 });
            Technology.infos.Add(new GM_TwoUIntValue { value1 = (uint)TechnologySubType.Collect_Gold, value2 = 20 });
            Technology.infos.Add(new GM_TwoUIntValue { value1 = (uint)TechnologySubType.HumanBarracks_Recovery, value2 = 5 });
            Receive(NetPacketType.S2C_TechnologyInfosUpdate, Technology);

            // Expected: three heroes may be out, two count as out of the castle, one is in it, and
            // all four are healthy.
            Assert.Equal(new[] { 3, 2, 1, 4 }, new[] { Player.GetMaxOutCastleNum(), Player.GetCurrentOutCastleNum(), Player.GetInCastleNum(), Player.GetHealthyHeroNum() });
            Assert.True(Player.CheckHaveCanMoveHero());
            Assert.False(Player.IsHeroInjured());
            Assert.Equal(new uint[] { 1, 3, 2, 4 }, Player.GetSortedHeroList().Select(Hero => Hero.dbid));
            // Hero 2 turning Injured makes IsHeroInjured true and drops the healthy count to 3.
            Receive(NetPacketType.S2C_HeroStateUpdate, new GM_TwoUIntValue { value1 = 2, value2 = (uint)HeroState.Injured });
            Receive(NetPacketType.S2C_HeroStateUpdate, new GM_TwoUIntValue { value1 = 1, value2 = (uint)HeroState.Assistance });
            Assert.True(Player.IsHeroInjured());
            Assert.Equal(3, Player.GetHealthyHeroNum());
            Receive(NetPacketType.S2C_HeroInfoUpdate, Hero(5, 1002, 1, 0, HeroState.OccupyingFort, 0));
            Receive(NetPacketType.S2C_HeroInfoUpdate, Hero(6, 1003, 1, 0, HeroState.OccupyingMiracle, 0));
            // After these updates the out-of-castle count is 3, equal to GetMaxOutCastleNum, and
            // no hero is expected to be able to move.
            Assert.Equal(3, Player.GetCurrentOutCastleNum());
            Assert.False(Player.CheckHaveCanMoveHero());
            Assert.True(Player.CheckHeroUpgradePhase(1101) == false && Player.CheckHeroUpgradePhase(1001));

            // Each bonus applies only to its matching building. Stone storage 15 goes to
            // StoneMine2 but not WoodMine1, gold collection 20 to GoldMine3 but not Arena, and
            // human barracks recovery 5 to HumanBarracks but not DragonBarracks.
            Assert.Equal(new[] { 15f, 0f, 20f, 0f, 5f, 0f }, new[] { Player.GetTechnologyLimitAddtion(BuildingType.StoneMine2), Player.GetTechnologyLimitAddtion(BuildingType.WoodMine1), Player.GetTechnologyToMineYieldAddtion(BuildingType.GoldMine3), Player.GetTechnologyToMineYieldAddtion(BuildingType.Arena), Player.GetTechnologyTroopRecoverAddtion(BuildingType.HumanBarracks), Player.GetTechnologyTroopRecoverAddtion(BuildingType.DragonBarracks) });

            S2C_GetGarrisonInfosResp Garrison = new S2C_GetGarrisonInfosResp { orderFlag = 1, hp = 800 };
            Garrison.garrisonInfos.Add(new S2C_GarrisonInfo { slot = 0, dbid = 3, ranking = 1 });
            Garrison.garrisonInfos.Add(new S2C_GarrisonInfo { slot = 2, dbid = 4, ranking = 2 });
            Garrison.allianceGarrisonInfos.Add(new S2C_AllianceGarrisonInfo { slot = 1, dbid = 70, dataId = 1101, level = 4, phase = 2 });
            Receive(NetPacketType.S2C_GetGarrisonInfosResp, Garrison);
            // The update with dbid 0 empties slot 0. Hero 3 leaves the garrison, slot 0 reads 0,
            // and ranking 1, which pointed at slot 0, now maps to uint.MaxValue.
            // CurrentGarrisonCount reads 2, and orderFlag 1 reads as SelfFirst.
            Receive(NetPacketType.S2C_GarrisonInfoUpdate, new S2C_GarrisonInfo { slot = 0, dbid = 0 });
            Assert.Equal(new object[] { false, true, 0u, 4u, 2u, uint.MaxValue, 2, EGarrisonOrder.SelfFirst }, new object[] { Player.IsHeroInGarrison(3), Player.IsHeroInGarrison(4), Player.GetGarrisonDbidBySlot(0), Player.GetGarrisonDbidBySlot(2), Player.GetGarrisonSlotIndexByRanking(2), Player.GetGarrisonSlotIndexByRanking(1), Player.CurrentGarrisonCount, Player.GarrisonOrder });
            Assert.Same(Player.GetHeroInfoByDBID(4), Player.GetGarrisonBySlot(2));
            // The alliance garrison's name carries the suffix for its phase 2. Slot 0 holds no
            // alliance garrison and reads null.
            Assert.Equal("Ragnar +2", Player.GetAllianceGarrisonBySlot(1).Name);
            Assert.Null(Player.GetAllianceGarrisonBySlot(0));
        }
    }
}
