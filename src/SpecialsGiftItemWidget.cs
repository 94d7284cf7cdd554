using System;

/// <summary>
/// A special gift on sale: its name, picture and the time left until the gifts refresh.
/// </summary>
public class SpecialsGiftItemWidget : IWidget
{
    UILabel nameLabel;
    UISprite giftSprite;
    UILabel timeLabel;

    protected override void InitializeComponents()
    {
        nameLabel = transform.Find("Lab_Name").GetComponent<UILabel>();
        giftSprite = transform.Find("Sprite_Gift").GetComponent<UISprite>();
        timeLabel = transform.Find("Lab_Time").GetComponent<UILabel>();
    }

    /// <summary>
    /// Shows the gift GiftId as the HTTP server sent it (ActivityComponent.GetSpecialsGiftInfoByHttp);
    /// RefreshTime is the second of PandaTime when the gifts refresh.
    /// </summary>
    public void SetData(int GiftId, int RefreshTime)
    {
        SpecialsGiftJson Gift = GameWorld.localPlayer.GetActorComponent<ActivityComponent>().GetSpecialGiftInfo(GiftId);
        nameLabel.text = Gift.name;
        giftSprite.spriteName = Gift.spr;
        timeLabel.text = Utility.FormatTime(Math.Max(0, RefreshTime - PandaTime.Instance.GetSecond()));
    }
}
