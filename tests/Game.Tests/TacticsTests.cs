/*
 * Drives the tactics dialog with simulated mouse input and button messages on a freshly booted
 * game, and checks what it sends, saves and shows. OpenForHero adds a hero with two troops to the
 * local player and opens the dialog on it. Press, Drag and Click feed input, and Press steps a
 * frame so the game reacts before the asserts. One test plays the server over a loopback socket;
 * the other covers the saved mission line-up, the split button at two hero levels and closing
 * after a change.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class TacticsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own booted player,
        /// and Dispose runs after each one.
        /// </summary>
        private readonly UnityPlayer player = TestPlayer.Boot();
        private TacticsDialog dialog;

        public void Dispose()
        {
            // Input is static, so a held button would otherwise carry into the next test.
            Input.SetMouseButton(0, false);
            dialog.DestroyWidget();
            player.Shutdown();
        }

        /// <summary>
        /// Opens the dialog for a hero of level Level whose troops of 100 stand in slots 0 and 1.
        /// </summary>
        private void OpenForHero(uint Level)
        {
            PlayerHeroInfo Hero = new PlayerHeroInfo { dbid = 11, dataId = 1001, dataSet = TableDB<HeroDB>.Table[1001], pos = new TileID(2, 3) };
            Hero.LV = Level;
            Hero.avatarData = Hero.dataSet.AvatarData;
            for (int i = 0; i < 5; ++i)
            {
                // Slot i sits on tile (1, i + 1), so the troop in slot 1 stands on (1, 2).
                Hero.slotInfos[i] = new TileID(1, i + 1);
            }
            for (int i = 0; i < 2; ++i)
            {
                TroopDB Troop = TableDB<TroopDB>.Table[2001];
                Hero.troopInfos[i] = new HeroTroopInfo { dataId = 2001, dataSet = Troop, avatarData = Troop.AvatarData, number = 100, slot = i };
            }
            GameWorld.localPlayer.AddHero(Hero);
            Open(11);
        }

        private void Open(uint HeroDBID)
        {
            UIManager.Instance.ShowDialog(WidgetID.TacticsDialog, Widget => (dialog = (TacticsDialog)Widget).SetHeroID(HeroDBID));
        }

        private void Press(TileID Tile, bool Down)
        {
            // The mouse is placed on the screen point of the tile's centre before the button state
            // is set.
            Input.mousePosition = TacticsManager.Instance.GetWorldToScreenPoint(TacticsManager.GetTilePosition(Tile));
            Input.SetMouseButton(0, Down);
            player.Step();
        }

        private void Drag(TileID From, TileID To)
        {
            // Down at the source, held over the target, released there: three frames in all.
            Press(From, true);
            Press(To, true);
            Press(To, false);
        }

        private void Click(string Button)
        {
            // Button handlers are reached by sending OnClick to the named child of the dialog.
            dialog.transform.Find(Button).gameObject.SendMessage("OnClick");
        }

        private static string MessageBoxText()
        {
            IWidget Box = UIManager.Instance.GetWidget(WidgetID.MessageBoxDialog);
            // Returns null when the message box was never created or is hidden.
            return Box != null && Box.gameObject.activeSelf ? Box.transform.Find("Lab_Content").GetComponent<UILabel>().text : null;
        }

        [Fact]
        public void DraggedTroopIsSentAtItsNewTileAndEachResultCodeIsShown()
        {
            // Port 0 lets the system pick a free port, which is read back for the client.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            ClientManager.Instance.Connect(ClientID.Logic, "127.0.0.1", ((IPEndPoint)Listener.LocalEndpoint).Port);
            NetworkStream Server = Listener.AcceptTcpClient().GetStream();
            OpenForHero(3);

            Drag(new TileID(1, 2), new TileID(3, 5));
            Assert.Null(TacticsManager.Instance.GetTile(new TileID(1, 2)).Model);
            Click("Btn_Confirm");

            byte[] Header = new byte[GameClient.HeaderSize];
            Server.ReadExactly(Header, 0, Header.Length);
            // The body length sits big-endian in header bytes 2 and 3; 0x01 and 0x2C give 300.
            byte[] Body = new byte[(Header[2] << 8) | Header[3]];
            Server.ReadExactly(Body, 0, Body.Length);
            C2S_SetupTactics Sent = GameClient.DeserializePacket<C2S_SetupTactics>(new NetPacket(NetPacketType.C2S_SetupTactics, Body));
            Assert.Equal(new[] { 11, 2, 3 }, new[] { (int)Sent.dbid, Sent.pos_x, Sent.pos_z });
            // Slot 0 stays on (1,1) with 100, slot 1 moved to (3,5) with 100, and slot 2 on (1,3)
            // carries 0.
            Assert.Equal("0:1,1:100;1:3,5:100;2:1,3:0", string.Join(";", Sent.heroSlotInfos.GetRange(0, 3).ConvertAll(Slot => string.Format("{0}:{1},{2}:{3}", Slot.slot, Slot.pos_x, Slot.pos_z, Slot.number))));

            // Code 1 comes last because it is the only one that closes the dialog.
            foreach (int Code in new[] { 2, 3, 4, 1 })
            {
                byte[] Frame = GameClient.MakeFrame(NetPacketType.S2C_TacticsResult, new GM_IntValue { value = Code });
                Server.Write(Frame, 0, Frame.Length);
                // The pause gives the client time to receive the frame before the Step that
                // handles it.
                Thread.Sleep(50);
                player.Step();
                // Codes other than 1 map to text id 469 + Code, so code 2 shows entry 471.
                Assert.Equal(Code == 1 ? LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_FAILED) : LanguageDB.GetContentById(469 + Code), MessageBoxText());
                Assert.Equal(Code != 1, dialog.gameObject.activeSelf);
            }
            Listener.Stop();
        }

        [Fact]
        public void MissionLineUpIsSavedAndSplitsAndClosingFollowTheRules()
        {
            foreach (uint DBID in new uint[] { 1, 2, 3 })
            {
                GameWorld.localPlayer.AddHero(new PlayerHeroInfo { dbid = DBID, dataId = 1000 + (int)DBID });
            }
            // UInt32.MaxValue opens the dialog on the mission line-up of heroes 1 to 3 instead of
            // a single hero.
            Open(UInt32.MaxValue);
            Drag(new TileID(2, 3), new TileID(3, 3));
            Click("Btn_Confirm");
            string Saved = Path.Combine(Application.persistentDataPath, "MissionTactics.json");
            MissionComponent ReadBack = new MissionComponent();
            // The new MissionComponent has already read the file, so it is deleted before the
            // asserts to keep it out of later tests.
            File.Delete(Saved);
            Assert.Equal(new TileID(3, 3), ReadBack.GetHeroTacticsInfo(0).pos);
            Assert.Equal(1002, ReadBack.GetHeroTacticsInfo(1).dataId);

            OpenForHero(1);
            Press(new TileID(1, 1), true);
            Press(new TileID(1, 1), false);
            // At level 1 the split button stays hidden after selecting a troop; at level 3 it is
            // shown.
            Assert.False(dialog.transform.Find("Btn_SqlitTroop").gameObject.activeSelf);
            Click("Btn_Close");
            Assert.False(dialog.gameObject.activeSelf);

            OpenForHero(3);
            Press(new TileID(1, 1), true);
            Press(new TileID(1, 1), false);
            Click("Btn_SqlitTroop");
            UIManager.Instance.GetWidget(WidgetID.TacticsDetailDialog).transform.Find("Btn_Confirm").gameObject.SendMessage("OnClick");
            // The 100 troops on (1,1) split into 50 there and 50 on the empty slot-2 tile (1,3).
            Assert.Equal(new[] { 50, 50 }, new[] { TacticsManager.Instance.GetTile(new TileID(1, 1)).Num, TacticsManager.Instance.GetTile(new TileID(1, 3)).Num });
            Click("Btn_Close");
            // After a change, closing keeps the dialog open and asks to save the formation, unlike
            // the unchanged close above.
            Assert.True(dialog.gameObject.activeSelf);
            Assert.Equal(LanguageDB.GetContentById(LanguageConstant.LABEL_TACTICS_SAVE_FORMATION_CONTENT), MessageBoxText());
        }
    }
}
