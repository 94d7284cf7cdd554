using Panda.TableDB;
using UnityEngine;

/// <summary>
/// Base of the PVP battle dialogs, which list the heroes of a battle's result.
/// </summary>
public class PVPBattleBase : IWidget
{
    /// <summary>
    /// A hero of the result: icon, alliance banner, names, level, hp left and its troops.
    /// </summary>
    public class HeroItem
    {
        public UISprite_Icon heroIcon;
        public UISprite unionIcon;
        public UILabel heroNameTxt;
        public UILabel playerNameTxt;
        public UILabel heroLvTxt;
        public UISlider slider;
        public HeroDB heroDB;
        public PVPTroopItemWidget[] troopItems = new PVPTroopItemWidget[0];

        public HeroItem(Transform Root)
        {
            heroIcon = Root.Find("Sprite_HeroIcon").GetComponent<UISprite_Icon>();
            unionIcon = Root.Find("Sprite_Union").GetComponent<UISprite>();
            heroNameTxt = Root.Find("Lab_HeroName").GetComponent<UILabel>();
            playerNameTxt = Root.Find("Lab_PlayerName").GetComponent<UILabel>();
            heroLvTxt = Root.Find("Lab_Level").GetComponent<UILabel>();
            slider = Root.Find("Slider_Hp").GetComponent<UISlider>();
        }

        /// <summary>
        /// Shows the hero of Info; its troops are copies of the widget Trans laid out on Grid,
        /// unless only the hero's soul came back (OnlySoul), which shows Go instead.
        /// </summary>
        public void SetData(BattleResultInfo Info, bool OnlySoul, IWidget Trans, UIGrid Grid, GameObject Go)
        {
            heroDB = TableDB<HeroDB>.Table[Info.hero.dataId];
            heroIcon.spriteName = heroDB.avatarModelId.ToString();
            unionIcon.spriteName = Info.hero.allianceBanner;
            heroNameTxt.text = heroDB.Name;
            playerNameTxt.text = Info.hero.playerName;
            heroLvTxt.text = Info.hero.level.ToString();
            slider.value = Info.maxHp == 0 ? 0f : (float)Info.hp / Info.maxHp;
            Go.SetActive(OnlySoul);
            foreach (PVPTroopItemWidget Item in troopItems)
            {
                Object.Destroy(Item.gameObject);
                Item.transform.SetParent(null);
            }
            troopItems = new PVPTroopItemWidget[OnlySoul ? 0 : Info.troops.Count];
            for (int i = 0; i < troopItems.Length; ++i)
            {
                GameObject Item = NGUITools.AddChild(Grid.gameObject, Trans.gameObject);
                Item.SetActive(true);
                troopItems[i] = Item.GetComponent<PVPTroopItemWidget>();
                troopItems[i].SetData(Info.troops[i]);
            }
            Grid.Reposition();
        }
    }
}
