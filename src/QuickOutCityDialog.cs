using Panda.TableDB;
using UnityEngine;

/// <summary>
/// Picks the heroes that march out of the city.
/// </summary>
public class QuickOutCityDialog : IWidget
{
    /// <summary>
    /// A hero of the list: icon, name, level, movement and the troops it leads. Fighting power,
    /// leadership and load are not in the hero's data; their labels are filled by the owner.
    /// </summary>
    public class HeroListItem
    {
        /// <summary>
        /// A troop slot of the hero: the troop's icon and number.
        /// </summary>
        public class ArmyItem
        {
            public GameObject gameObject;
            public UISprite_Icon icon;
            public UILabel numberTxt;

            public ArmyItem(Transform Root)
            {
                gameObject = Root.gameObject;
                icon = Root.Find("Sprite_Icon").GetComponent<UISprite_Icon>();
                numberTxt = Root.Find("Lab_Num").GetComponent<UILabel>();
            }
        }

        public bool isSelected;
        public Transform transform;
        public GameObject gameObject;
        public UISprite select;
        public UISprite_Icon heroIcon;
        public UISprite heroQuality;
        public UILabel heroNameTxt;
        public UILabel heroLevelTxt;
        public UISlider slider;
        public UILabel heroFightingPowerTxt;
        public UILabel movementTxt;
        public UILabel leadershipTxt;
        public UILabel Label_bearload_C1;
        public UIButton bgBtn;
        public ArmyItem[] armies;
        private PlayerHeroInfo heroInfo;

        /// <summary>
        /// The army slots are the children of "Armies", in order.
        /// </summary>
        public HeroListItem(Transform ViewTsf)
        {
            transform = ViewTsf;
            gameObject = ViewTsf.gameObject;
            select = ViewTsf.Find("Sprite_Select").GetComponent<UISprite>();
            heroIcon = ViewTsf.Find("Sprite_HeroIcon").GetComponent<UISprite_Icon>();
            heroQuality = ViewTsf.Find("Sprite_Quality").GetComponent<UISprite>();
            heroNameTxt = ViewTsf.Find("Lab_HeroName").GetComponent<UILabel>();
            heroLevelTxt = ViewTsf.Find("Lab_Level").GetComponent<UILabel>();
            slider = ViewTsf.Find("Slider_Movement").GetComponent<UISlider>();
            heroFightingPowerTxt = ViewTsf.Find("Lab_FightingPower").GetComponent<UILabel>();
            movementTxt = ViewTsf.Find("Lab_Movement").GetComponent<UILabel>();
            leadershipTxt = ViewTsf.Find("Lab_Leadership").GetComponent<UILabel>();
            Label_bearload_C1 = ViewTsf.Find("Label_bearload_C1").GetComponent<UILabel>();
            bgBtn = ViewTsf.Find("Btn_Bg").GetComponent<UIButton>();
            Transform Armies = ViewTsf.Find("Armies");
            armies = new ArmyItem[Armies.childCount];
            for (int i = 0; i < armies.Length; ++i)
            {
                armies[i] = new ArmyItem(Armies.GetChild(i));
            }
        }

        /// <summary>
        /// Shows HeroInfo, its movement of the most it holds, and its troops; select shows
        /// isSelected.
        /// </summary>
        public void SetData(PlayerHeroInfo HeroInfo)
        {
            heroInfo = HeroInfo;
            heroIcon.spriteName = HeroInfo.dataSet.avatarModelId.ToString();
            heroNameTxt.text = HeroInfo.Name;
            heroLevelTxt.text = HeroInfo.level.ToString();
            uint Movement = HeroInfo.movement;
            movementTxt.text = Movement + "/" + HeroInfo.dataSet.movement;
            slider.value = (float)Movement / HeroInfo.dataSet.movement;
            select.gameObject.SetActive(isSelected);
            RefreshArmy();
        }

        /// <summary>
        /// Shows the hero's troops slot by slot; a slot without a troop is hidden.
        /// </summary>
        public void RefreshArmy()
        {
            for (int i = 0; i < armies.Length; ++i)
            {
                HeroTroopInfo Troop = i < heroInfo.troopInfos.Length ? heroInfo.troopInfos[i] : null;
                armies[i].gameObject.SetActive(Troop != null);
                if (Troop != null)
                {
                    armies[i].icon.spriteName = TableDB<TroopDB>.Table[Troop.dataId].avatarModelId.ToString();
                    armies[i].numberTxt.text = Troop.number.ToString();
                }
            }
        }

        /// <summary>
        /// Releases the item's objects to the pool.
        /// </summary>
        public void Destroy()
        {
            PoolManager.Instance.ReleaseInstance(gameObject, false);
            gameObject = null;
            transform = null;
            heroInfo = null;
        }
    }
}
