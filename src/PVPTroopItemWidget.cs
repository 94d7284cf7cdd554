using Panda.Packet;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A troop of a battle result's hero: its icon and the number left.
/// </summary>
public class PVPTroopItemWidget : IWidget
{
    UISprite_Icon icon;
    UILabel numberTxt;

    protected override void InitializeComponents()
    {
        icon = transform.Find("Sprite_Icon").GetComponent<UISprite_Icon>();
        numberTxt = transform.Find("Lab_Num").GetComponent<UILabel>();
    }

    /// <summary>
    /// Icons are named after the model id.
    /// </summary>
    public void SetData(GM_CommonTroop Troop)
    {
        icon.spriteName = TableDB<TroopDB>.Table[Troop.dataId].avatarModelId.ToString();
        numberTxt.text = Troop.number.ToString();
    }
}
