using UnityEngine;

/// <summary>
/// Base of the dialogs that show what a PVP attack won or lost, resource by resource.
/// </summary>
public class PVPAttackResultBase : IWidget
{
    /// <summary>
    /// A resource of the result: its icon and amount.
    /// </summary>
    public class ResourceItem
    {
        public UILabel numberTxt;
        public UISprite icon;
        public Transform transform;

        public ResourceItem(Transform Root)
        {
            transform = Root;
            numberTxt = Root.Find("Lab_Num").GetComponent<UILabel>();
            icon = Root.Find("Sprite_Icon").GetComponent<UISprite>();
        }

        /// <summary>
        /// Name is the resource's, as GM_CastleBattleResult names it ("coin", "wood", …), and its
        /// icon's.
        /// </summary>
        public void SetData(string Name, ulong Amount)
        {
            icon.spriteName = Name;
            numberTxt.text = Amount.ToString();
        }
    }
}
