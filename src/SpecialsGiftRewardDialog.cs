using UnityEngine;

/// <summary>
/// The rewards of a special gift.
/// </summary>
public class SpecialsGiftRewardDialog : IWidget
{
    /// <summary>
    /// A reward: its icon in its frame and its number.
    /// </summary>
    public class RewardItem
    {
        public UILabel numLabel;
        public UISprite frame;
        public UISprite icon;

        public RewardItem(Transform Root)
        {
            numLabel = Root.Find("Lab_Num").GetComponent<UILabel>();
            frame = Root.Find("Sprite_Frame").GetComponent<UISprite>();
            icon = Root.Find("Sprite_Frame/Sprite_Icon").GetComponent<UISprite>();
        }
    }
}
