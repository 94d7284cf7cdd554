/*
 * Checks list items built from pooled prefabs. One is a battle-result hero item filled from C#.
 * The others are a hero list item, an emoji label and seven-days table rows, all driven from Lua
 * through LuaBindingTests.Call. Build reads the captured object straight after
 * GetInstanceAutoRelease, so it relies on the pool running its callback before returning. Each
 * test boots its own player and reads labels by child path.
 */
using System.Collections.Generic;
using System.Linq;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DialogItemTests
    {
        /// <summary>
        /// Returns the root transform of a pooled instance of Prefab.
        /// </summary>
        static Transform Build(string Prefab)
        {
            GameObject Built = null;
            PoolManager.Instance.GetInstanceAutoRelease(Prefab, (Name, Guid, Obj) => Built = (GameObject)Obj);
            return Built.transform;
        }

        static string Text(Transform Root, string Path)
        {
            return Root.Find(Path).GetComponent<UILabel>().text;
        }

        [Fact]
        public void ResultHeroItemShowsTheHeroAndLaysItsTroopsOutUnlessOnlyItsSoulCameBack()
        {
            TestPlayer.Boot();
            Transform Root = Build("ui_pvpbattle_heroitem.prefab");
            Transform Grid = Root.Find("Grid_Troops");
            PVPBattleBase.HeroItem Item = new PVPBattleBase.HeroItem(Root);
            BattleResultInfo Info = new BattleResultInfo { hero = new GM_CommonHero { dataId = 1001, playerName = "Alice", level = 3 }, hp = 150, maxHp = 300 };
            Info.troops.Add(new GM_CommonTroop { dataId = 2001, number = 40 });
            Info.troops.Add(new GM_CommonTroop { dataId = 2002, number = 12 });

            // With hp 150 of maxHp 300, the slider is expected at 0.5. Each troop gets a grid
            // child, and the second is placed at x 200.
            Item.SetData(Info, false, Root.Find("TroopItem").GetComponent<IWidget>(), Grid.GetComponent<UIGrid>(), Root.Find("Sprite_Soul").gameObject);
            Assert.Equal(new[] { "Arthur", "Alice", "3" }, new[] { Text(Root, "Lab_HeroName"), Text(Root, "Lab_PlayerName"), Text(Root, "Lab_Level") });
            Assert.Equal(0.5f, Item.slider.value);
            Assert.Equal(new[] { "40", "12" }, Enumerable.Range(0, Grid.childCount).Select(i => Text(Grid.GetChild(i), "Lab_Num")));
            Assert.Equal(new Vector3(200f, 0f, 0f), Grid.GetChild(1).localPosition);
            Assert.False(Root.Find("Sprite_Soul").gameObject.activeSelf);

            // Passing true clears the troop grid and the item's troop list and shows the soul
            // sprite instead, even though Info still holds two troops.
            Item.SetData(Info, true, Root.Find("TroopItem").GetComponent<IWidget>(), Grid.GetComponent<UIGrid>(), Root.Find("Sprite_Soul").gameObject);
            Assert.Equal(0, Grid.childCount);
            Assert.Empty(Item.troopItems);
            Assert.True(Root.Find("Sprite_Soul").gameObject.activeSelf);
        }

        [Fact]
        public void LuaBuildsAHeroListItemOnItsLayoutAndFillsIt()
        {
            TestPlayer.Boot();
            Transform Root = Build("ui_quickoutcity_heroitem.prefab");
            PlayerHeroInfo Hero = new PlayerHeroInfo { dataSet = TableDB<HeroDB>.Table[1002], level = 7, movementTime = PandaTime.Instance.GetSecond() };
            Hero.movement = 500;
            // Only index 1 of troopInfos is set, so only the second army slot, Army2, is expected
            // to be active and to show 30.
            Hero.troopInfos[1] = new HeroTroopInfo { dataId = 2001, number = 30 };

            QuickOutCityDialog.HeroListItem Item = (QuickOutCityDialog.HeroListItem)LuaBindingTests.Call("function(root, hero) local item = CS.QuickOutCityDialog.HeroListItem(root) item:SetData(hero) return item end", 1, Root, Hero)[0];
            // Movement 500 is expected to read as 500/2000 and to put the slider at 0.25, which is
            // 500 / 2000.
            Assert.Equal(new[] { "Merlin", "7", "500/2000", "30" }, new[] { Text(Root, "Lab_HeroName"), Text(Root, "Lab_Level"), Text(Root, "Lab_Movement"), Text(Root, "Armies/Army2/Lab_Num") });
            Assert.Equal(0.25f, Item.slider.value);
            Assert.Equal(new[] { false, true, false }, Item.armies.Select(Army => Army.gameObject.activeSelf));
            // After Destroy, the Lua side reads gameObject as nil, which comes back to C# as null.
            Assert.Null(LuaBindingTests.Call("function(item) item:Destroy() return item.gameObject end", 1, Item)[0]);
        }

        [Fact]
        public void LuaSetsAnEmojiLabelWhichReportsItsExtentAndTypesStepByStep()
        {
            UnityPlayer Player = TestPlayer.Boot();
            UIEmojiLabel Label = new GameObject("Chat").AddComponent<UIEmojiLabel>();

            // The doubled backslash leaves a \n escape for Lua, so the text has two lines. The #05
            // token becomes two spaces in the text plus a child sprite named emoji_05 at x 60.
            // MaxCoordX and MaxCoordY come back as Lua integers, hence the long values 5 and 2.
            object[] Extent = LuaBindingTests.Call("function(label) label:SetText('Hi #05\\nBye!!') return CS.UIEmojiLabel.MaxCoordX, CS.UIEmojiLabel.MaxCoordY end", 2, Label);
            Assert.Equal("Hi  \nBye!!", Label.text);
            Assert.Equal(new object[] { 5L, 2L }, Extent);
            Transform Emoji = Label.transform.GetChild(0);
            Assert.Equal("emoji_05", Emoji.GetComponent<UISprite>().spriteName);
            Assert.Equal(new Vector3(60f, 0f, 0f), Emoji.localPosition);

            // With these arguments no emoji child is made and the text starts empty. It then grows
            // by two characters each run: "", "ab", "abcd", then the full "abcde".
            LuaBindingTests.Call("function(label) label:SetText('abcde', true, 2) end", 0, Label);
            Assert.Equal(0, Label.transform.childCount);
            List<string> Shown = new List<string> { Label.text };
            for (int i = 0; i < 3; ++i)
            {
                TestPlayer.Run(Player, 3);
                Shown.Add(Label.text);
            }
            Assert.Equal(new[] { "", "ab", "abcd", "abcde" }, Shown);
        }

        [Fact]
        public void LuaReadsASevenDaysRowAndItsTabName()
        {
            TestPlayer.Boot();

            // GetServerDayDB(1) holds two rows, so indexing day[2] raises a Lua error and pcall
            // returns false as the eighth result. The row count comes back as long 2.
            object[] Read = LuaBindingTests.Call("function() local day = CS.Panda.TableDB.SevenDaysDB.GetServerDayDB(1) local row = day[0] return #day, day[1].Name, row.Name, row.progress, row.bGoto, row.guide, CS.Panda.TableDB.SevenDaysCategoryDB.GetCategoryName(1, 2), pcall(function() return day[2] end) end", 8);
            Assert.Equal(new object[] { 2L, "Reach castle level %d", "Train %d troops", 50L, false, UIGuideType.Guide2, "Resources", false }, Read);
            SevenDaysDB First = SevenDaysDB.GetServerDayDB(1)[0];
            // The same row is read from C# to check its reward and treasure lists, with the
            // diamond amount indexed by TreasureType.
            Assert.Equal(new object[] { 5101, 10 }, new object[] { First.rewardIdList[0], First.treasureList[(int)TreasureType.Diamond] });
            Assert.Equal(new object[] { "Starter chest", 98 }, new object[] { TableDB<SevenDaysShopDB>.Table[1].Name, TableDB<SevenDaysShopDB>.Table[1].newPrice });
        }
    }
}
