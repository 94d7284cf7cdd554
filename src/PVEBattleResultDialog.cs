using Panda.TableDB;
using UnityEngine;

/// <summary>
/// The result of a PVE battle: the teams and the heroes that fought.
/// </summary>
public class PVEBattleResultDialog : IWidget
{
    /// <summary>
    /// A hero of the result. Initialize finds the parts under the item's root and shows heroDB
    /// when it is set; the rest is filled by its owner.
    /// </summary>
    public class HeroItem
    {
        public UISprite_Icon heroIcon;
        public UILabel heroNameTxt;
        public UILabel playerNameTxt;
        public UISlider slider;
        public UISprite allianceBanner;
        public UILabel allianceShortNameTxt;
        public GameObject tip;
        public HeroDB heroDB;
        public GameObject gameObject;

        public void Initialize(Transform Root)
        {
            gameObject = Root.gameObject;
            heroIcon = Root.Find("Sprite_HeroIcon").GetComponent<UISprite_Icon>();
            heroNameTxt = Root.Find("Lab_HeroName").GetComponent<UILabel>();
            playerNameTxt = Root.Find("Lab_PlayerName").GetComponent<UILabel>();
            slider = Root.Find("Slider_Hp").GetComponent<UISlider>();
            allianceBanner = Root.Find("Sprite_Banner").GetComponent<UISprite>();
            allianceShortNameTxt = Root.Find("Lab_AllianceShort").GetComponent<UILabel>();
            tip = Root.Find("Tip").gameObject;
            if (heroDB != null)
            {
                heroIcon.spriteName = heroDB.avatarModelId.ToString();
                heroNameTxt.text = heroDB.Name;
            }
        }

        /// <summary>
        /// Releases the item's objects to the pool.
        /// </summary>
        public void Destroy()
        {
            PoolManager.Instance.ReleaseInstance(gameObject, false);
            gameObject = null;
            heroDB = null;
        }
    }

    /// <summary>
    /// A team of the result: its icon, number and bar.
    /// </summary>
    public class TeamItem
    {
        public UISprite_Icon icon;
        public UILabel numberTxt;
        public GameObject gameObject;
        public UISlider slider;

        public TeamItem(Transform Root)
        {
            gameObject = Root.gameObject;
            icon = Root.Find("Sprite_Icon").GetComponent<UISprite_Icon>();
            numberTxt = Root.Find("Lab_Num").GetComponent<UILabel>();
            slider = Root.Find("Slider").GetComponent<UISlider>();
        }

        /// <summary>
        /// Releases the item's objects to the pool.
        /// </summary>
        public void Destroy()
        {
            PoolManager.Instance.ReleaseInstance(gameObject, false);
            gameObject = null;
        }
    }
}
