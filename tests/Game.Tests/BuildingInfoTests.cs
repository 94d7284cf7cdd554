/*
 * Drives the building info panel through one scripted session. It boots a test player, seeds the
 * local player's level and building map, and loads the widget through the UI manager. After each
 * call it checks labels found by child path. Button creation, clicks sent as OnClick messages, and
 * countdowns advanced with TestPlayer.Run all act on the same panel instance, so later steps
 * depend on earlier ones.
 */
using System.Collections.Generic;
using Panda.TableDB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class BuildingInfoTests
    {
        [Fact]
        public void PanelShowsTheBuildingItsButtonsAndTheirCountdowns()
        {
            UnityPlayer Player = TestPlayer.Boot();
            GameWorld.localPlayer.Level = 5;
            GameWorld.localPlayer.BuildingInfoMap[BuildingType.Stronghold] = new BuildingInfo { type = BuildingType.Stronghold, level = 4 };
            BuildingInfoWidget Panel = null;
            // Panel is read on the next line, so the test relies on LoadWidget invoking its
            // callback before it returns.
            UIManager.Instance.LoadWidget(WidgetID.BuildingInfo, Widget => Panel = (BuildingInfoWidget)Widget);
            Transform Root = Panel.transform;
            System.Func<string, string> Text = Path => Root.Find(Path).GetComponent<UILabel>().text;
            List<string> Clicks = new List<string>();

            // BuildingInfoMap has no hospital entry, so the panel is expected to show the unlock
            // text and hide the level label. The stronghold, seeded at level 4, shows its level
            // and an empty explanation.
            Panel.BuildingDataSet = TableDB<BuildingDB>.Table[(int)BuildingType.Hospital];
            Panel.Show();
            Assert.Equal(new[] { "Hospital", "Unlocks at level 10" }, new[] { Text("Lab_Name_C2"), Text("Lab_Explain_C1") });
            Assert.False(Root.Find("Lab_Level_C2").gameObject.activeSelf);
            Panel.BuildingDataSet = TableDB<BuildingDB>.Table[(int)BuildingType.Stronghold];
            Panel.Show();
            Assert.Equal(new[] { "Stronghold", "4", "" }, new[] { Text("Lab_Name_C2"), Text("Lab_Level_C2"), Text("Lab_Explain_C1") });

            int Now = PandaTime.Instance.GetSecond();
            Panel.CreatButton("Upgrade", () => Clicks.Add("upgrade"));
            Panel.CreatButton("Boost", () => Clicks.Add("boost"), 7, 0, 20);
            Panel.CreatButton(Now + 100, "Wait", () => Clicks.Add("wait"));
            Panel.CreatButton("Collect", () => Clicks.Add("collect"), "icon-2110", true, Now - 59);
            // Only four button labels are checked after this fifth call, and they stay Upgrade,
            // Boost, Wait and Collect.
            Panel.CreatButton("Fifth", () => Clicks.Add("fifth"));
            Assert.Equal(new[] { "Upgrade", "Boost", "Wait", "Collect" }, new[] { Text("Btn1/Lab_C2"), Text("Btn2/Lab_C2"), Text("Btn3/Lab_C2"), Text("Btn4/Lab_C2") });
            // The last number passed to the Boost button, 20, is what shows in its number label,
            // which is active.
            Assert.Equal("20", Text("Btn2/Lab_num_C1"));
            Assert.True(Root.Find("Btn2/Lab_num_C1").gameObject.activeSelf);
            UIButtonColor Collect = Root.Find("Btn4").GetComponent<UIButtonColor>();
            Assert.Equal(GameConstant.CASTEL_NO_COLLECT_GRAY, Collect.defaultColor);
            Root.Find("Btn1").gameObject.SendMessage("OnClick");
            Root.Find("Btn4").gameObject.SendMessage("OnClick");
            Assert.Equal(new[] { "upgrade", "collect" }, Clicks);

            // The collect button, given a time 59 before Now, is expected to stay grey after this
            // run and turn white only after the next one.
            TestPlayer.Run(Player, 60);
            Assert.Equal(Utility.FormatTime(99), Text("Btn3/Lab_boostNum_C1"));
            Assert.Equal(GameConstant.CASTEL_NO_COLLECT_GRAY, Collect.defaultColor);
            TestPlayer.Run(Player, 50);
            Assert.Equal(Utility.FormatTime(98), Text("Btn3/Lab_boostNum_C1"));
            Assert.Equal(GameConstant.SKILL_COLOR_WHITE, Collect.defaultColor);

            Panel.ClearButton();
            Assert.False(Root.Find("Btn1").gameObject.activeSelf);
            // Once the panel is hidden, a newly created countdown button is expected to leave its
            // label empty even after running.
            Panel.Hidde();
            Panel.CreatButton(Now + 100, "Wait", () => Clicks.Add("wait"));
            TestPlayer.Run(Player, 60);
            Assert.Equal(string.Empty, Text("Btn1/Lab_boostNum_C1"));
            Player.Shutdown();
        }
    }
}
