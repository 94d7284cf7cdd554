/*
 * Checks the logic client's socket path against a loopback server. A request written by the client
 * is parsed from its raw frame, and frames written by the server must reach handlers registered
 * with NetPacketHandler. The constructor connects and registers two handlers that log each packet
 * into calls; Dispose unregisters them and shuts the player down. Handlers fire only as the player
 * steps, so RunUntil drives frames until enough calls have arrived.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Panda.Packet;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests : IDisposable
    {
        private readonly UnityPlayer player = TestPlayer.Boot();
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly NetworkStream server;
        /// <summary>
        /// Log lines from the handlers in arrival order, compared whole by the tests.
        /// </summary>
        private readonly List<string> calls = new List<string>();

        public NetworkTests()
        {
            // The battle of the local mission answers battle packets too; these tests use them alone.
            SceneManager.Instance.Destroy();
            listener.Start();
            Assert.True(ClientManager.Instance.Connect(ClientID.Logic, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            server = listener.AcceptTcpClient().GetStream();
            NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_CastSkillResp, OnCastSkill);
            NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_GetPathResp, OnGetPath);
        }

        public void Dispose()
        {
            NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_CastSkillResp, OnCastSkill);
            NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_GetPathResp, OnGetPath);
            player.Shutdown();
            listener.Stop();
        }

        private void OnCastSkill(NetPacket Packet)
        {
            S2C_CastSkillResp Resp = GameClient.DeserializePacket<S2C_CastSkillResp>(Packet);
            // data is written as hyphen-separated hex, so bytes 1, 2, 3 log as 01-02-03.
            calls.Add(string.Format("cast {0} {1} {2}", Resp.id, Resp.skillId, BitConverter.ToString(Resp.data)));
        }

        private void OnGetPath(NetPacket Packet)
        {
            calls.Add("path " + GameClient.DeserializePacket<S2C_GetPathResp>(Packet).id);
        }

        /// <summary>
        /// Runs frames until Count handler calls came, or two seconds passed, then one more frame.
        /// </summary>
        private void RunUntil(int Count)
        {
            Stopwatch Clock = Stopwatch.StartNew();
            // The two-second cap keeps a test from hanging when fewer calls arrive. The final
            // sleep and step give any further frame a chance to be handled too, so an unexpected
            // extra call shows up in the assertion.
            while (calls.Count < Count && Clock.ElapsedMilliseconds < 2000)
            {
                player.Step();
                Thread.Sleep(2);
            }
            Thread.Sleep(20);
            player.Step();
        }

        private void Send(byte[] Bytes)
        {
            server.Write(Bytes, 0, Bytes.Length);
            server.Flush();
        }

        [Fact]
        public void RequestReachesTheServerAndAReplyInTwoPiecesReachesItsHandlerOnce()
        {
            ClientManager.Instance.GetClient(ClientID.Logic).SendPacket(NetPacketType.C2S_CastSkill, new GM_ThreeUIntValue { value1 = 11, value2 = 22, value3 = 300 });
            byte[] Header = new byte[GameClient.HeaderSize];
            server.ReadExactly(Header, 0, Header.Length);
            // The body length is taken from header byte 3. The packet type is bytes 4 and 5, high
            // byte first, so 0x01 and 0x02 give 258.
            byte[] Body = new byte[Header[3]];
            server.ReadExactly(Body, 0, Body.Length);
            GM_ThreeUIntValue Read = GameClient.DeserializePacket<GM_ThreeUIntValue>(new NetPacket((NetPacketType)((Header[4] << 8) | Header[5]), Body));
            Assert.Equal((int)NetPacketType.C2S_CastSkill, (Header[4] << 8) | Header[5]);
            Assert.Equal(new uint[] { 11, 22, 300 }, new[] { Read.value1, Read.value2, Read.value3 });

            byte[] Frame = GameClient.MakeFrame(NetPacketType.S2C_CastSkillResp, new S2C_CastSkillResp { id = 7, skillId = 1001, data = new byte[] { 1, 2, 3 } });
            // Only the first four bytes, part of the header, are sent first, and no handler may
            // fire yet. Once the rest arrives, the whole frame must yield exactly one call.
            Send(new ArraySegment<byte>(Frame, 0, 4).ToArray());
            RunUntil(1);
            Assert.Empty(calls);
            Send(new ArraySegment<byte>(Frame, 4, Frame.Length - 4).ToArray());
            RunUntil(1);

            Assert.Equal(new[] { "cast 7 1001 01-02-03" }, calls);
        }

        [Fact]
        public void FramesInOneReadAllArriveInOrderUnknownTypesAreDroppedAndRemovedHandlersHearNothing()
        {
            MemoryStream Bytes = new MemoryStream();
            // The three frames go out in one send, so the client must split them itself. The
            // middle frame's type 65000 has no handler and is expected to be dropped without
            // blocking the third.
            foreach (byte[] Frame in new[]
            {
                GameClient.MakeFrame(NetPacketType.S2C_GetPathResp, new S2C_GetPathResp { id = 1, data = new byte[0] }),
                GameClient.MakeFrame((NetPacketType)65000, new GM_UIntValue { value = 9 }),
                GameClient.MakeFrame(NetPacketType.S2C_CastSkillResp, new S2C_CastSkillResp { id = 2, skillId = 5, data = new byte[] { 9 } }),
            })
            {
                Bytes.Write(Frame, 0, Frame.Length);
            }
            Send(Bytes.ToArray());
            RunUntil(2);
            Assert.Equal(new[] { "path 1", "cast 2 5 09" }, calls);

            // After unregistering, the path frame with id 3 must produce no call, while the cast
            // frame after it still does. Dispose removes this handler a second time.
            NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_GetPathResp, OnGetPath);
            Send(GameClient.MakeFrame(NetPacketType.S2C_GetPathResp, new S2C_GetPathResp { id = 3, data = new byte[0] }));
            Send(GameClient.MakeFrame(NetPacketType.S2C_CastSkillResp, new S2C_CastSkillResp { id = 4, skillId = 6, data = new byte[] { 8 } }));
            RunUntil(3);
            Assert.Equal(new[] { "path 1", "cast 2 5 09", "cast 4 6 08" }, calls);
        }
    }
}
