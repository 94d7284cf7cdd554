/*
 * Shows a building's info panel with its name, either its level or an unlock requirement, and up
 * to four action buttons. Callers set BuildingDataSet before Show, and add buttons through the
 * CreatButton overloads, which fill slots in order. ClearButton and Hidde both free every slot. A
 * once-per-second event refreshes the countdown on the cooldown button and hides the panel when
 * that countdown runs out. It also recolors the collect button. Show tells listeners the task
 * reward UI is hidden, and Hidde announces it shown again.
 */
using UnityEngine;
using Panda;

public class BuildingInfoWidget : IWidget
{
    Panda.TableDB.BuildingDB buildingDataSet;
    UILabel nameLabel;
    UILabel levelLabel;
    UILabel buildingOpenTxt;
    TweenPosition tweenPosition;
    TweenAlpha tweenAlpha;
    UILabel[] buttonLables = new UILabel[MAX_BUTTON_COUNT];
    UISprite[] buttonSprites = new UISprite[MAX_BUTTON_COUNT];
    UIButtonColor[] buttons = new UIButtonColor[MAX_BUTTON_COUNT];
    UILabel[] boostNum= new UILabel[MAX_BUTTON_COUNT];
    UILabel[] diamondNum = new UILabel[MAX_BUTTON_COUNT];
    UISprite[] iconSprites= new UISprite[MAX_BUTTON_COUNT];
    /// <summary>
    /// Next free button slot, from 0 to MAX_BUTTON_COUNT. Once it reaches 4, further CreatButton
    /// calls do nothing.
    /// </summary>
    private int eventButtonIndex = 0;
    /// <summary>
    /// End time of the cooldown, compared directly against PandaTime seconds.
    /// </summary>
    private int cdTime;
    private static readonly int MAX_BUTTON_COUNT = 4;
    /// <summary>
    /// Slot whose boostNum label shows the countdown; -1 means there is no cooldown button.
    /// </summary>
    private int cdButtonIndex = -1;
    private int collectButtonIndex = -1;
    /// <summary>
    /// Timestamp of the last collect, used with CASTLE_COLLECT_MINE_CDTIME to choose the collect
    /// button's color.
    /// </summary>
    private int collectCDTime = 0;


    public Panda.TableDB.BuildingDB BuildingDataSet
    {
        set { buildingDataSet = value; }
    }


    /// <summary>
    /// Looks up all child widgets once. Slot i maps to the child "Btn{i+1}", so slot 0 is "Btn1".
    /// The sub-labels and icon of each slot are nested under that child.
    /// </summary>
    protected override void InitializeComponents()
    {
        if (!bInitialized)
        {
            base.InitializeComponents();
            bInitialized = true;
            nameLabel = transform.Find("Lab_Name_C2").GetComponent<UILabel>();
            levelLabel = transform.Find("Lab_Level_C2").GetComponent<UILabel>();
            buildingOpenTxt = transform.Find("Lab_Explain_C1").GetComponent<UILabel>();
            for (int i = 0; i < MAX_BUTTON_COUNT; i++)
            {
                string btnName = "Btn" + (i + 1);
                buttons[i] = transform.Find(btnName).GetComponent<UIButtonColor>();
                buttonSprites[i] = transform.Find(btnName).GetComponent<UISprite>();
                buttonLables[i] = buttons[i].transform.Find("Lab_C2").GetComponent<UILabel>();
                boostNum[i] = buttons[i].transform.Find("Lab_boostNum_C1").GetComponent<UILabel>();
                diamondNum[i] = buttons[i].transform.Find("Lab_num_C1").GetComponent<UILabel>();
                iconSprites[i] = boostNum[i].transform.Find("Sprite_icon").GetComponent<UISprite>();
            }
            tweenPosition = transform.GetComponent<TweenPosition>();
            tweenAlpha = transform.GetComponent<TweenAlpha>();
            // Registered only on first initialization, while Hidde unregisters it on every hide.
            EventDispatcher.AddEventListener(UtilityEvent.TimeSecond, OnShowBoostCDTime);
        }
    }

    public override void Show()
    {
        EventDispatcher.TriggerEvent<bool>(NewUiEvent.UiTaskRewardIsShow, false);
        buildingOpenTxt.text = string.Empty;
        // The building is locked when openLevel is positive and above the player's level. For
        // example, openLevel 10 with player level 7 shows the unlock text and hides the level
        // label. An openLevel of 0 always takes the else branch.
        if (buildingDataSet.openLevel > 0 && (ulong)(GameWorld.localPlayer.Level) < (ulong)buildingDataSet.openLevel) { 
            nameLabel.text = buildingDataSet.Name;
            levelLabel.gameObject.SetActive(false);
            buildingOpenTxt.text = LanguageDB.Format(LanguageTableID.LANGUAD_DFSDF, new object[]{ LanguageDB.GetContentById((int)LanguageTableID.LANGUAD_UNLOCK_LV), buildingDataSet.openLevel });
        }
        else
        {
            nameLabel.text = buildingDataSet.Name;
            // The building id is narrowed to a byte and used as the BuildingType to find the
            // player's own building entry.
            levelLabel.text = GameWorld.localPlayer.GetBuildingInfoByType((BuildingType)(byte)buildingDataSet.id).level.ToString();
            levelLabel.gameObject.SetActive(true);
        }

        PlayShowTween();
        base.Show();
    }

    /// <summary>
    /// Plain button. Enable true paints the button and its label gray, and false paints them white.
    /// A nonzero CollecCDTime marks this slot as the collect button whose color the per-second tick
    /// updates.
    /// </summary>
    public void CreatButton(string ButtonText, System.Action ButtonHandler, string ButtonSprite = "icon-2110", bool Enable = false, int CollecCDTime = 0)
    {
        if (eventButtonIndex >= MAX_BUTTON_COUNT)
        {
            return;
        }
        buttons[eventButtonIndex].gameObject.SetActive(true);
        buttonSprites[eventButtonIndex].spriteName = ButtonSprite;
        buttons[eventButtonIndex].defaultColor=Enable? GameConstant.CASTEL_NO_COLLECT_GRAY: GameConstant.SKILL_COLOR_WHITE;
        buttonLables[eventButtonIndex].color = Enable ? GameConstant.CASTEL_NO_COLLECT_GRAY : GameConstant.SKILL_COLOR_WHITE;

        if (CollecCDTime != 0)
        {
            collectCDTime = CollecCDTime;
            collectButtonIndex = eventButtonIndex;
        }
        buttonLables[eventButtonIndex].text = ButtonText;
        diamondNum[eventButtonIndex].gameObject.SetActive(false);
        boostNum[eventButtonIndex].gameObject.SetActive(false);
        // The listener is keyed by the slot's GameObject name, "Btn1" to "Btn4", so each slot
        // carries one handler until ClearButton resets it.
        AddClickListener(buttonSprites[eventButtonIndex].gameObject.name, delegate { ButtonHandler(); });
        eventButtonIndex++;
    }

    //带道具
    public void CreatButton(string ButtonText, System.Action ButtonHandler, int Itemid,int ItemNum,int Price, string ButtonSprite = "icon-2110", bool Enable = true)
    {
        if (eventButtonIndex >= MAX_BUTTON_COUNT)
        {
            return;
        }
        buttons[eventButtonIndex].gameObject.SetActive(true);
        buttonSprites[eventButtonIndex].spriteName = ButtonSprite;
        buttonLables[eventButtonIndex].text = ButtonText;


        if (Itemid != 0)
        {
            if (ItemNum > 0)
            {
                boostNum[eventButtonIndex].text = ItemNum.ToString();
                boostNum[eventButtonIndex].gameObject.SetActive(true);
                buttons[eventButtonIndex].isEnabled = true;
                diamondNum[eventButtonIndex].gameObject.SetActive(false);
                iconSprites[eventButtonIndex].spriteName = "icon-JS";
                iconSprites[eventButtonIndex].gameObject.SetActive(true);
            }
            else { 
                diamondNum[eventButtonIndex].text = Price.ToString();
                boostNum[eventButtonIndex].gameObject.SetActive(false);
                buttons[eventButtonIndex].isEnabled = true;
                diamondNum[eventButtonIndex].gameObject.SetActive(true);
                iconSprites[eventButtonIndex].gameObject.SetActive(false);
            }
        }
        AddClickListener(buttonSprites[eventButtonIndex].gameObject.name, delegate { ButtonHandler(); });
        eventButtonIndex++;
    }

    /// <summary>
    /// Cooldown button. Only one slot can be the countdown slot, so a later call with this overload
    /// replaces cdButtonIndex and cdTime.
    /// </summary>
    public void CreatButton(int CDtime, string ButtonText, System.Action ButtonHandler, string ButtonSprite = "icon-2110", bool Enable = false)
    {
        if (eventButtonIndex >= MAX_BUTTON_COUNT)
        {
            return;
        }
        cdButtonIndex = eventButtonIndex;
        cdTime = CDtime;
        iconSprites[eventButtonIndex].gameObject.SetActive(false);
        buttons[eventButtonIndex].gameObject.SetActive(true);
        buttonSprites[eventButtonIndex].spriteName = ButtonSprite;
        buttonLables[eventButtonIndex].text = ButtonText;
        boostNum[eventButtonIndex].gameObject.SetActive(true);
        diamondNum[eventButtonIndex].gameObject.SetActive(false);
        AddClickListener(buttonSprites[eventButtonIndex].gameObject.name, delegate { ButtonHandler(); });
        eventButtonIndex++;
    }

    /// <summary>
    /// 清空按钮
    /// </summary>
    public void ClearButton() {
        for (int i = 0; i < MAX_BUTTON_COUNT; i++) {
            buttons[i].gameObject.SetActive(false);
        }
        eventButtonIndex = 0;
        cdTime = 0;
        cdButtonIndex = -1;
        collectButtonIndex = -1;
        collectCDTime = 0;
        // senderMap belongs to the base widget and may still be null if no listener was ever
        // added.
        if (senderMap != null)
        {
            foreach (var item in senderMap)
            {
                item.Value.ResetClickHandler();
            }
        }
        
    }

    /// <summary>
    /// Resets the same slot state as ClearButton, but leaves the click handlers in place. Each
    /// button is deactivated through its sprite, which sits on the same GameObject.
    /// </summary>
    public override void Hidde()
    {
        for (int i = 0; i < buttonSprites.Length; i++)
        {
            buttonSprites[i].gameObject.SetActive(false);
        }
        eventButtonIndex = 0;
        cdTime = 0;
        cdButtonIndex = -1;
        collectButtonIndex = -1;
        collectCDTime = 0;
        base.Hidde();
        EventDispatcher.TriggerEvent<bool>(NewUiEvent.UiTaskRewardIsShow, true);
        EventDispatcher.RemoveEventListener(UtilityEvent.TimeSecond, OnShowBoostCDTime);
    }

    public void PlayShowTween()
    {
        tweenPosition.ResetToBeginning();
        tweenPosition.PlayForward();
        tweenAlpha.ResetToBeginning();
        tweenAlpha.PlayForward();
    }

    /// <summary>
    /// 时间刷新CD
    /// </summary>
    private void OnShowBoostCDTime() {
        if (cdButtonIndex < 0) {
            return;
        }
        // Guards the index against the array length; with length 4, an index of 4 returns here.
        if (boostNum.Length < cdButtonIndex+1) {
            return;
        }
        // Shows the remaining seconds. For example, cdTime 1000 at second 940 formats 60. Once the
        // current second passes cdTime, the panel hides itself. That also sets collectButtonIndex
        // to -1, so the block below is skipped.
        if (cdTime >= PandaTime.Instance.GetSecond())
        {
            boostNum[cdButtonIndex].text = Utility.FormatTime(cdTime - PandaTime.Instance.GetSecond());

        }
        else
        {
            Hidde();
        }

        if (collectButtonIndex != -1)
        {
            // White once more than CASTLE_COLLECT_MINE_CDTIME seconds have passed since
            // collectCDTime, and gray before that.
            if (PandaTime.Instance.GetSecond() - collectCDTime > GameConstant.CASTLE_COLLECT_MINE_CDTIME)
            {
                buttons[collectButtonIndex].defaultColor = GameConstant.SKILL_COLOR_WHITE;
            }
            else { 
                buttons[collectButtonIndex].defaultColor = GameConstant.CASTEL_NO_COLLECT_GRAY;
            }
        }

    }


}
