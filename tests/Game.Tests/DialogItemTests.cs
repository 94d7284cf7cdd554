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

            Item.SetData(Info, false, Root.Find("TroopItem").GetComponent<IWidget>(), Grid.GetComponent<UIGrid>(), Root.Find("Sprite_Soul").gameObject);
            Assert.Equal(new[] { "Arthur", "Alice", "3" }, new[] { Text(Root, "Lab_HeroName"), Text(Root, "Lab_PlayerName"), Text(Root, "Lab_Level") });
            Assert.Equal(0.5f, Item.slider.value);
            Assert.Equal(new[] { "40", "12" }, Enumerable.Range(0, Grid.childCount).Select(i => Text(Grid.GetChild(i), "Lab_Num")));
            Assert.Equal(new Vector3(200f, 0f, 0f), Grid.GetChild(1).localPosition);
            Assert.False(Root.Find("Sprite_Soul").gameObject.activeSelf);

            Item.SetData(Info, true, Root.Find("TroopItem").GetComponent<IWidget>(), Grid.GetComponent<UIGrid>(), Root.Find("Sprite_Soul").gameObject);
            Assert.Equal(0, Grid.childCount);
            Assert.Empty(Item.troopItems);
            Assert.True(Root.Find("Sprite_Soul").gameObject.activeSelf);
        }

        [Fact]
        public void HeroListItemShowsTheHeroesMovementAndTroopsAndHidesEmptySlots()
        {
            TestPlayer.Boot();
            Transform Root = Build("ui_quickoutcity_heroitem.prefab");
            QuickOutCityDialog.HeroListItem Item = new QuickOutCityDialog.HeroListItem(Root);
            PlayerHeroInfo Hero = new PlayerHeroInfo { dataSet = TableDB<HeroDB>.Table[1002], level = 7, movementTime = PandaTime.Instance.GetSecond() };
            Hero.movement = 500;
            Hero.troopInfos[1] = new HeroTroopInfo { dataId = 2001, number = 30 };

            Item.SetData(Hero);
            Assert.Equal(new[] { "Merlin", "7", "500/2000", "30" }, new[] { Text(Root, "Lab_HeroName"), Text(Root, "Lab_Level"), Text(Root, "Lab_Movement"), Text(Root, "Armies/Army2/Lab_Num") });
            Assert.Equal(0.25f, Item.slider.value);
            Assert.Equal(new[] { false, true, false }, Item.armies.Select(Army => Army.gameObject.activeSelf));
            Item.Destroy();
            Assert.Null(Item.gameObject);
        }

        [Fact]
        public void EmojiLabelLaysCodesOutAsCellsReportsItsExtentAndTypesStepByStep()
        {
            UnityPlayer Player = TestPlayer.Boot();
            UIEmojiLabel Label = new GameObject("Chat").AddComponent<UIEmojiLabel>();

            Label.SetText("Hi #05\nBye!!");
            Assert.Equal("Hi  \nBye!!", Label.text);
            Assert.Equal(new[] { 5, 2 }, new[] { UIEmojiLabel.MaxCoordX, UIEmojiLabel.MaxCoordY });
            Transform Emoji = Label.transform.GetChild(0);
            Assert.Equal("emoji_05", Emoji.GetComponent<UISprite>().spriteName);
            Assert.Equal(new Vector3(60f, 0f, 0f), Emoji.localPosition);

            Label.SetText("abcde", true, 2);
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
        public void SevenDaysRowsListADaysTasksInOrderWithTheirTabNames()
        {
            TestPlayer.Boot();

            List<SevenDaysDB> Day = SevenDaysDB.GetServerDayDB(1);
            Assert.Equal(new[] { "Train %d troops", "Reach castle level %d" }, Day.Select(Row => Row.Name));
            Assert.Equal(new object[] { 50, false, UIGuideType.Guide2, 5101, 10 }, new object[] { Day[0].progress, Day[0].bGoto, Day[0].guide, Day[0].rewardIdList[0], Day[0].treasureList[(int)TreasureType.Diamond] });
            Assert.Equal("Resources", SevenDaysCategoryDB.GetCategoryName(1, 2));
            Assert.Equal(new object[] { "Starter chest", 98 }, new object[] { TableDB<SevenDaysShopDB>.Table[1].Name, TableDB<SevenDaysShopDB>.Table[1].newPrice });
        }
    }
}
