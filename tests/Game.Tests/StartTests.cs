using System;
using System.Collections.Generic;
using Panda.TableDB;
using Xunit;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void PlayerStartsGameWorldLoadsTablesAndTicksTimersAndSeconds()
        {
            UnityPlayer Player = TestPlayer.Boot();
            int FiredAt = -1, Seconds = 0;
            Action CountSecond = () => ++Seconds;
            // The dispatcher is static, so the listener is removed after the run or it would keep
            // counting in later tests.
            EventDispatcher.AddEventListener(UtilityEvent.TimeSecond, CountSecond);
            // A count of 0 fires once; at 20 units a frame, 100 units make it fire at frame 5.
            TimerScheduler.AddTimer(100u, 0, () => FiredAt = Player.Frame);

            TestPlayer.Run(Player, 150);
            EventDispatcher.RemoveEventListener(UtilityEvent.TimeSecond, CountSecond);

            Assert.Same(GameWorld.Instance, GameWorld.Instance.gameObject.GetComponent<GameWorld>());
            Assert.Equal("Confirm", LanguageDB.GetContentById(LanguageConstant.LABEL_COMMON_BTN_CONFIRM));
            // Format fills the LANGUAD_DFSDF entry with the unlock-level text and the number 5.
            Assert.Equal("Unlocks at level 5", LanguageDB.Format(LanguageTableID.LANGUAD_DFSDF, LanguageDB.GetContentById((int)LanguageTableID.LANGUAD_UNLOCK_LV), 5));
            Assert.Equal(5, FiredAt);
            // 150 frames of 20 units are 3000, which the test expects to give three TimeSecond
            // events.
            Assert.Equal(3, Seconds);
        }
    }

    public class FrameworkTests
    {
        [Fact]
        public void EventDispatcherCallsListenersOfTheTriggerTypesUntilRemoved()
        {
            List<string> Calls = new List<string>();
            Action<int> OnInt = Value => Calls.Add("int " + Value);
            Action<string> OnString = Value => Calls.Add("string " + Value);
            Action<int, string> OnPair = (A, B) => Calls.Add("pair " + A + B);
            EventDispatcher.AddEventListener("Test.Event", OnInt);
            EventDispatcher.AddEventListener("Test.Event", OnString);
            EventDispatcher.AddEventListener("Test.Event", OnPair);

            // Dispatch goes by argument types: an int alone reaches only OnInt, and (5, "x")
            // reaches only OnPair.
            EventDispatcher.TriggerEvent("Test.Event", 4);
            EventDispatcher.TriggerEvent("Test.Event", 5, "x");
            EventDispatcher.RemoveEventListener("Test.Event", OnInt);
            // A new lambda is a different delegate from any added one, so this removes nothing and
            // must not throw; the explicit <int> is needed to give the lambda a type.
            EventDispatcher.RemoveEventListener<int>("Test.Event", Value => Calls.Add("never added"));
            // OnInt is gone, so this call adds nothing.
            EventDispatcher.TriggerEvent("Test.Event", 6);
            EventDispatcher.TriggerEvent("Test.Event", "y");
            EventDispatcher.RemoveEventListener("Test.Event", OnString);
            EventDispatcher.RemoveEventListener("Test.Event", OnPair);
            EventDispatcher.TriggerEvent("Test.Event", "z");
            // Triggering a name with no listeners must simply do nothing.
            EventDispatcher.TriggerEvent("Test.Nobody");

            Assert.Equal(new[] { "int 4", "pair 5x", "string y" }, Calls);
        }

        [Fact]
        public void TimersRepeatTheirCountAndOnesAddedInACallbackWaitAFrame()
        {
            UnityPlayer Player = TestPlayer.Boot();
            List<int> Repeated = new List<int>();
            int Inner = -1, Outer = -1;
            // A count of 2 repeats twice after the first firing, so a 40-unit timer fires at
            // frames 2, 4 and 6 and then stops, although 20 frames are run.
            TimerScheduler.AddTimer(40u, 2, () => Repeated.Add(Player.Frame));
            TimerScheduler.AddTimer(20u, 0, () =>
            {
                Outer = Player.Frame;
                // Added during a callback, this zero-delay timer is not run in the same Step, so
                // Inner lands one frame after Outer.
                TimerScheduler.AddTimer(0u, 0, () => Inner = Player.Frame);
            });

            TestPlayer.Run(Player, 20);

            Assert.Equal(new[] { 2, 4, 6 }, Repeated);
            Assert.Equal(1, Outer);
            Assert.Equal(2, Inner);
        }

        [Fact]
        public void BitsAndTimeFormat()
        {
            // Setting bit 0 and bit 5 gives 1 + 32 = 33.
            int Flag = Utility.BitSet(Utility.BitSet(0, 0), 5);
            Assert.Equal(33, Flag);
            Assert.True(Utility.BitCheck(Flag, 5));
            Assert.False(Utility.BitCheck(Flag, 1));
            Assert.Equal("00:01:05", Utility.FormatTime(65));
            // Hours are not wrapped at 24, so 93609 seconds read 26:00:09.
            Assert.Equal("26:00:09", Utility.FormatTime(26 * 3600 + 9));
        }
    }
}
