/*
 * Tests the action queue and several actions against a booted player. Actions are built from
 * "name=args" strings and pushed into one of two lanes: an immediate lane, or a lane that starts
 * only on OnSceneLoaded. They advance through TestPlayer.Run frames or through clicks on the
 * message box. ActionManager.Instance is shared by every test, so Dispose empties its queue and
 * both current slots after each one. The last test listens on a loopback socket to read what
 * ReLoginAction sends.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Panda.Packet;
using Xunit;

namespace Game.Tests
{
    public class ActionTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test boots its own player, and
        /// Dispose shuts it down.
        /// </summary>
        private readonly UnityPlayer player = TestPlayer.Boot();

        public void Dispose()
        {
            ActionManager.Instance.Clear();
            ActionManager.Instance.currentAction = null;
            ActionManager.Instance.currentSceneAction = null;
            player.Shutdown();
        }

        /// <summary>
        /// Presses a message box button by sending OnClick to the child named Button. The dialog
        /// must be open, since GetWidget gives null once it is gone, as the kick-off test checks.
        /// </summary>
        private static void ClickMessageBox(string Button)
        {
            UIManager.Instance.GetWidget(WidgetID.MessageBoxDialog).transform.Find(Button).gameObject.SendMessage("OnClick");
        }

        [Fact]
        public void StepsOfBothLanesRunInOrderUnderTheFrameLoop()
        {
            // Two immediate steps and one scene step. The immediate lane runs Delay, then Info,
            // one at a time, while BuffList waits for OnSceneLoaded.
            ActionBase Delay = ActionBase.Create("delay=200");
            ActionBase BuffList = ActionBase.Create("showBuffList=74,3");
            ActionBase Info = ActionBase.Create("info=470,471");
            ActionManager.Instance.PushAction(Delay, ActionType.Immediate);
            ActionManager.Instance.PushAction(Info, ActionType.Immediate);
            ActionManager.Instance.PushAction(BuffList, ActionType.OnSceneLoaded);

            // After 5 frames the delay is still current and unfinished. After 10 more, Info has
            // replaced it and filled the message box with text 471.
            TestPlayer.Run(player, 5);
            Assert.Same(Delay, ActionManager.Instance.currentAction);
            Assert.False(Delay.IsDone());
            TestPlayer.Run(player, 10);
            Assert.Same(Info, ActionManager.Instance.currentAction);
            Assert.Equal(LanguageDB.GetContentById(471), UIManager.Instance.GetWidget(WidgetID.MessageBoxDialog).transform.Find("Lab_Content").GetComponent<UILabel>().text);
            // Info then waits on its button however many frames pass. The scene lane stays empty
            // because OnSceneLoaded has not been called.
            TestPlayer.Run(player, 10);
            Assert.False(Info.IsDone());
            Assert.Null(ActionManager.Instance.currentSceneAction);

            // The confirm click ends Info, and OnSceneLoaded then starts BuffList, which finishes
            // within 10 frames. With the immediate lane drained, currentAction goes back to null.
            ClickMessageBox("Btn_Confirm");
            ActionManager.Instance.OnSceneLoaded();
            Assert.True(Info.IsDone());
            Assert.Same(BuffList, ActionManager.Instance.currentSceneAction);
            TestPlayer.Run(player, 10);
            Assert.True(BuffList.IsDone());
            Assert.Null(ActionManager.Instance.currentAction);
        }

        [Fact]
        public void TemplatesAreCheckedCachedAndRerunFromTheStart()
        {
            // A template with two '=' signs and one with an unknown name both give null.
            Assert.Null(ActionBase.Create("delay=1=2"));
            Assert.Null(ActionBase.Create("nothing=1"));
            DelayTimeAction Delay = (DelayTimeAction)ActionBase.Create("delay=40");
            // The same string gives back the same instance, so one template object is shared by
            // every caller that asks for it.
            Assert.Same(Delay, ActionBase.Create("delay=40"));

            // A delay of 40 is done within 3 frames. Calling DoAction again on the finished action
            // starts it over, so IsDone is false again at once.
            Delay.DoAction();
            TestPlayer.Run(player, 3);
            Assert.True(Delay.IsDone());
            Delay.DoAction();
            Assert.False(Delay.IsDone());
        }

        [Fact]
        public void KickOffAlertEndsOnItsButtonAndRestartsTheGame()
        {
            // The alert stays open across frames until its confirm button is clicked. The click
            // ends it and restarts the game, which shows as a new UIManager instance with no
            // message box.
            KickOffAlertAction Alert = new KickOffAlertAction("Signed in elsewhere");
            UIManager Before = UIManager.Instance;

            Alert.DoAction();
            TestPlayer.Run(player, 3);
            Assert.False(Alert.IsDone());
            ClickMessageBox("Btn_Confirm");

            Assert.True(Alert.IsDone());
            Assert.NotSame(Before, UIManager.Instance);
            Assert.Null(UIManager.Instance.GetWidget(WidgetID.MessageBoxDialog));
        }

        [Fact]
        public void ReLoginSendsTheSdkLoginOnlyWithUserIdAndToken()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the logic client to connect to.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            ClientManager.Instance.Connect(ClientID.Logic, "127.0.0.1", ((IPEndPoint)Listener.LocalEndpoint).Port);
            NetworkStream Server = Listener.AcceptTcpClient().GetStream();
            ReLoginAction NoToken = new ReLoginAction("{\"UserId\":\"u1\"}");
            ReLoginAction Full = new ReLoginAction("{\"UserId\":\"u2\",\"Token\":\"t2\"}");

            NoToken.DoAction();
            Full.DoAction();

            // Reads one frame: a header of HeaderSize bytes, where byte 3 holds the body length
            // and bytes 4 and 5 the packet type, high byte first. The first frame already carries
            // u2 and t2, so NoToken put nothing on the wire before it.
            byte[] Header = new byte[GameClient.HeaderSize];
            Server.ReadExactly(Header, 0, Header.Length);
            byte[] Body = new byte[Header[3]];
            Server.ReadExactly(Body, 0, Body.Length);
            Listener.Stop();
            C2S_SdkLogin Login = GameClient.DeserializePacket<C2S_SdkLogin>(new NetPacket(NetPacketType.C2S_SDKLogin, Body));
            Assert.Equal((int)NetPacketType.C2S_SDKLogin, (Header[4] << 8) | Header[5]);
            Assert.Equal(new[] { "u2", "t2" }, new[] { Login.arg1, Login.arg2 });
            Assert.Equal(SDK_TYPE.SDK_EnjoyGame, Login.sdkType);
            // NoToken, having sent nothing, is left unfinished, while Full reports done.
            Assert.False(NoToken.IsDone());
            Assert.True(Full.IsDone());
        }
    }
}
