/*
 * Checks that Lua code run in GameWorld's LuaEnv can reach game objects, send requests and report
 * errors. Each test instance boots its own player and shuts it down in Dispose, along with the
 * loopback listener if Connect opened one. Call, also used by other test classes, turns Lua source
 * into a DelegateBridge and runs it in one invoke session. Tests that send requests read the
 * resulting frames back from the server end of the connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Panda.Packet;
using XLua;
using Xunit;

namespace Game.Tests
{
    public class LuaBindingTests : IDisposable
    {
        private readonly UnityPlayer player = TestPlayer.Boot();
        /// <summary>
        /// Set only by Connect, so it stays null for tests that never open a connection.
        /// </summary>
        private TcpListener listener;

        public void Dispose()
        {
            if (listener != null)
            {
                listener.Stop();
            }
            player.Shutdown();
        }

        /// <summary>
        /// Connects the logic client to a loopback server and returns the server's end.
        /// </summary>
        private NetworkStream Connect()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint. The
            // client must connect before AcceptTcpClient, which blocks until a client arrives.
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Assert.True(ClientManager.Instance.Connect(ClientID.Logic, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            return listener.AcceptTcpClient().GetStream();
        }

        /// <summary>
        /// Runs the Lua function that Source makes in GameWorld's LuaEnv with Args, through an
        /// InvokeSession, and returns its first Count results.
        /// </summary>
        internal static object[] Call(string Source, int Count, params object[] Args)
        {
            // Prefixing "return " makes the chunk yield the function itself rather than run its
            // body.
            DelegateBridge Function = (DelegateBridge)GameWorld.Instance.LuaEnv.DoString("return " + Source)[0];
            // InParams, Invoke and OutParam must sit between InvokeSessionStart and
            // InvokeSessionEnd. Invoke(Count) asks for Count results, which are read back by index
            // 0 to Count - 1.
            Function.InvokeSessionStart();
            Function.InParams(Args);
            Function.Invoke(Count);
            object[] Results = new object[Count];
            for (int i = 0; i < Count; ++i)
            {
                Function.OutParam(i, out Results[i]);
            }
            Function.InvokeSessionEnd();
            return Results;
        }

        [Fact]
        public void LuaSetsAndReadsThePlayerQueriesItsHeroesSendsItsRequestsAndCatchesBadArguments()
        {
            NetworkStream Server = Connect();
            PlayerHeroInfo Arthur = new PlayerHeroInfo { dbid = 11, dataId = 1001, state = HeroState.Injured };
            GameWorld.localPlayer.AddHero(Arthur);

            // Calling SearchElements with arguments of the wrong types raises a Lua error. pcall
            // catches it so its message can be returned with the other values.
            object[] Results = Call(@"function()
                local player = CS.GameWorld.localPlayer
                player.Level = 7
                player:RequestPlayerRename('Lua')
                local ok, message = pcall(player.SearchElements, player, 'far', 1, 1, 1)
                return player.Level, player:GetHeroInfoByDataId(1001), player:GetHeroStateByDBID(11), message
            end", 4);

            // Lua numbers come back as long, so the level set in Lua reads 7L here and 7u on the
            // C# property.
            Assert.Equal(new object[] { 7L, Arthur, HeroState.Injured, "invalid arguments to LocalPlayerActor.SearchElements!" }, Results);
            Assert.Equal(7u, GameWorld.localPlayer.Level);
            Assert.Equal("Lua", PlayerStateTests.Read<GM_StringValue>(Server, NetPacketType.C2S_RquestPlayerRename).value);
        }

        [Fact]
        public void LuaQueriesTheItemsAndActivitiesAndSendsTheirRequests()
        {
            // Receive hands packets straight to the handlers, so the inventory and activity list
            // are filled before any connection exists.
            PlayerStateTests.Receive(NetPacketType.S2C_ItemUpdate, new GM_ItemInstance { id = 1, dataId = 5001, stack = 3 });
            S2C_GetActivityListResp Activities = new S2C_GetActivityListResp();
            Activities.infos.Add(new S2C_GetActivityInfo { type = 4, name = "Seven days", priority = 1 });
            PlayerStateTests.Receive(NetPacketType.S2C_GetActivityListResp, Activities);
            NetworkStream Server = Connect();

            object[] Results = Call(@"function(activities)
                local inventory = CS.GameWorld.Inventory
                inventory:RequestHeroEquipments(11)
                activities:GetActivity(4)
                return inventory:GetItemCountByDataID(CS.BagType.All, 5001), activities:GetActivityDigestByType(4)
            end", 2, GameWorld.localPlayer.GetActorComponent<ActivityComponent>());

            Assert.Equal(3L, Results[0]);
            Assert.Equal("Seven days", ((ActivityDigestInfo)Results[1]).name);
            Assert.Equal(11u, PlayerStateTests.Read<GM_UIntValue>(Server, NetPacketType.C2S_RequestHeroEquipments).value);
            Assert.Equal(4u, PlayerStateTests.Read<GM_ThreeUIntValue>(Server, NetPacketType.C2S_RequestActivity).value1);
        }

        [Fact]
        public void LuaReadsTheSkillsAndWalksACharacterWithACallbackWhenTheMoveIsDone()
        {
            CharacterActor Hero = BattleManager.GetCharacter(1);

            // The callback sets the Lua global moved only when the move completes, so the returned
            // moved is nil. After the run, the global holds the component type as a number.
            object[] Results = Call(@"function(skills, move, tile)
                local started = move:StartPath(tile)
                move:CheckMovementConfirmation(function() moved = move.Type end)
                return skills.LastUsedSkillID, skills:GetSkillIdBySlot(0), started, moved
            end", 4, Hero.GetActorComponent<SkillComponent>(), Hero.GetActorComponent<MoveControlComponent>(), new TileID(3, 3));
            TestPlayer.Run(player, 10);

            // LastUsedSkillID reads -1 before any skill has been used.
            Assert.Equal(new object[] { -1L, (long)Hero.CharacterData.skills[0], true, null }, Results);
            Assert.Equal(new object[] { (long)ComponentType.MoveControl }, GameWorld.Instance.LuaEnv.DoString("return moved"));
            Assert.Equal(new TileID(3, 3), Hero.CurrentTile);
        }

        [Fact]
        public void LuaFunctionsBecomeDelegatesAndSessionsPassArgumentsResultsAndErrors()
        {
            DelegateBridge Function = (DelegateBridge)GameWorld.Instance.LuaEnv.DoString("return function(a, b) last, number = a, b return a .. '!', #a + (b or 0) end")[0];

            ((Action<string>)Function.GetDelegateByType(typeof(Action<string>)))("hello");
            Assert.Equal(new object[] { "hello" }, GameWorld.Instance.LuaEnv.DoString("return last"));
            ((Action<string, int>)Function.GetDelegateByType(typeof(Action<string, int>)))("count", 3);
            Assert.Equal(new object[] { "count", 3L }, GameWorld.Instance.LuaEnv.DoString("return last, number"));
            Function.InvokeSessionStart();
            Function.InParam("abc");
            Function.InParam(2);
            // With "abc" and 2, the function returns "abc!" and 3 + 2 = 5.
            Function.Invoke(2);
            string Text;
            int Number;
            Function.OutParam(0, out Text);
            Function.OutParam(1, out Number);
            Function.InvokeSessionEnd();

            Assert.Equal("abc!", Text);
            Assert.Equal(5, Number);

            DelegateBridge Failing = (DelegateBridge)GameWorld.Instance.LuaEnv.DoString("return function() error('no gold') end")[0];
            Failing.InvokeSessionStart();
            // A Lua error() surfaces as an exception from Invoke whose message carries the error
            // text.
            Assert.Contains("no gold", Assert.ThrowsAny<Exception>(() => Failing.Invoke(0)).Message);
        }
    }
}
