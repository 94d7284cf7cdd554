/*
 * Runs a formation screen where the player drags units between hex tiles of a separate tactics
 * scene and then saves the layout. InitializeComponents loads the scene prefab and wires up input,
 * while SetHeroID picks a mode and SetUpTactics fills TacticsManager's slots and tile models from
 * saved data. Drags, taps and splits change TacticsManager's tiles through the shared dragID,
 * dropID, dragModel and selectSqlitTile fields. ConfirmTactics either saves an army layout through
 * Arena or Mission, or sends a hero's troop layout to the server and waits for
 * OnRecieveTacticsResult. ContrastHeroSlot lets an unchanged hero layout close without sending
 * anything.
 */
using UnityEngine;
using Panda;
using System;
using UnityEngine.UI;
using Panda.TableDB;
using Panda.Packet;
using DG.Tweening;
using UnityEngine.AI;

public class TacticsDialog : IWidget
{
    // 布阵是否成功
    private const int TACTICS_SUCCEED = 1;
    // 武将不存在
    private const int TACTICS_HERO_NOEXIST = 2;
    // 布阵槽不足
    private const int TACTICS_SLOT_NOENOUGH = 3;
    // 布阵发生致命错误
    private const int TACTICS_FAILED = 4;

    /// <summary>
    /// Split button. OnTap moves it over a tapped troop tile. It is hidden when the dialog shows, a
    /// drag begins, a split succeeds or the troop cap is reached.
    /// </summary>
    private Transform sqlitButton = null;

    /// <summary>
    /// Chooses whether the army-mode layout is read from and written to the arena or the mission.
    /// It only matters when heroDBID is UInt32.MaxValue.
    /// </summary>
    private bool bArena = false;

    /// <summary>
    /// Limits every CameraRaycast to the tactics layer. It stays zero until the scene prefab has
    /// loaded.
    /// </summary>
    private int layerMask = 0;

    // 被拖拽的Tile的ID
    private TileID dragID = new TileID();

    /// <summary>
    /// Tile under the pointer during a drag, refreshed on each move and at drag end. Both IDs are
    /// invalidated once the move has been handed to TacticsManager.
    /// </summary>
    private TileID dropID = new TileID();

    // 被拖拽移动的模型
    private GameObject dragModel;

    // 布阵场景中的地面
    private GameObject tacticsPlane;

    // 武将的布阵槽数量
    private int heroSlotNum;
    // 布阵场景模型
    private GameObject utilTactics;

    // 选中要布阵的武将的DBID
    private UInt32 heroDBID;

    // 当前被拆分的布阵单位
    private TacticsTile selectSqlitTile = null;

    public TacticsDialog()
    {
        
    }
 
    protected override void InitializeComponents()
    {
        // The scene prefab loads asynchronously, so camera setup, listeners and bInitialized are
        // all set inside the callback. Show is called again at the end because any earlier Show
        // skipped the scene part.
        if (!bInitialized)
        {
            base.InitializeComponents();
            PoolManager.Instance.GetInstanceAutoRelease("util_tactics.prefab", (pref, guid, obj) =>
            {
                utilTactics = obj as GameObject;
                TacticsManager.Instance.SetUpCamera(utilTactics.GetComponentInChildren<Camera>(true));
                TacticsManager.Instance.SetCameraActivity(true);
                tacticsPlane = utilTactics.transform.Find("Plane").gameObject;
                sqlitButton = transform.Find("Btn_SqlitTroop");
                layerMask = 1 << Utility.LAYER_ID_TACTICS;
                InputManager.Instance.AddEventListener<Vector2>(InputEvent.DragBegin, OnDragBegin);
                InputManager.Instance.AddEventListener<Vector2, Vector2>(InputEvent.DragMoving, OnDragMoving);
                InputManager.Instance.AddEventListener<Vector2>(InputEvent.DragEnd, OnDragEnd);
                InputManager.Instance.AddEventListener<Vector2>(InputEvent.TapBegin, OnTap);
                AddClickListener("Btn_SqlitTroop", ShowSplitDetail);
                AddClickWithoutPlaySoundListener("Btn_Close", this.OnCloseButtonClicked);
                AddClickListener("Btn_Confirm", ConfirmTactics);
                bInitialized = true;
                Show();
            });
        }
    }

    public override void Show()
    {
        base.Show();
        // Before the prefab has loaded, only the base widget is shown. InitializeComponents calls
        // Show again once the prefab is ready.
        if (bInitialized)
        {
            tacticsPlane.SetActive(true);
            // 开启布阵场景相机
            TacticsManager.Instance.SetCameraEnable(true);
            // 关闭主场景场景相机
            PandaCamera.Current.MainCamera.gameObject.SetActive(false);
            sqlitButton.gameObject.SetActive(false);
            // 注册网络事件
            NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_TacticsResult, OnRecieveTacticsResult);
        }
    }

    public override void Hidde()
    {
        // Restores the main scene: the fog returns, the tactics camera is deactivated, the main
        // camera is re-enabled and the pooled scene instance is released. The null checks let this
        // run even if the plane or the main camera is gone.
        UIManager.Instance.ShowFog();
        // 关闭布阵场景相机
        TacticsManager.Instance.SetCameraActivity(false);
        if (tacticsPlane != null)
        {
            tacticsPlane.SetActive(false);
        }           
        if (PandaCamera.Current.MainCamera != null)
        {
            PandaCamera.Current.MainCamera.gameObject.SetActive(true);
        }          
        PoolManager.Instance.ReleaseInstance(utilTactics, true);
        base.Hidde();
    }
    protected override void OnActive(bool bActive)
    {
        // The background is hidden on both activation and deactivation. The fog is hidden only on
        // activation, and Hidde brings it back.
        UIManager.Instance.HideBackground();
        if (bActive)
        {
            UIManager.Instance.HideFog();
        }
    }

    /// <summary>
    /// 销毁Widget
    /// </summary>
    public override void DestroyWidget()
    {
        // The listeners added in InitializeComponents and Show are removed here, not in Hidde, so
        // they stay registered between hiding and destruction.
        base.DestroyWidget();
        // 关闭布阵场景相机
        TacticsManager.Instance.SetCameraEnable(false);
        TacticsManager.Instance.ClearData();
        InputManager.Instance.RemoveEventListener<Vector2>(InputEvent.DragBegin, OnDragBegin);
        InputManager.Instance.RemoveEventListener<Vector2, Vector2>(InputEvent.DragMoving, OnDragMoving);
        InputManager.Instance.RemoveEventListener<Vector2>(InputEvent.DragEnd, OnDragEnd);
        InputManager.Instance.RemoveEventListener<Vector2>(InputEvent.TapBegin, OnTap);
        NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_TacticsResult, OnRecieveTacticsResult);
    }
    /// <summary>
    /// 设置所要布阵的武将实例
    /// </summary>
    public void SetHeroID(UInt32 HeroDBID, bool bArena = false)
    {   
        // UInt32.MaxValue selects army mode, where the player's heroes are placed as units. A
        // value of 0 uses the player's PveBestHeroInfo, and any other value uses that hero's
        // troops.
        this.bArena = bArena;
        heroDBID = HeroDBID;
        SetUpTactics();
    }
    // 初始化布阵槽和兵团
    private void SetUpTactics()
    {
        // Army mode rebuilds the tiles from the saved arena or mission entries. It places one hero
        // model per filled slot.
        if (heroDBID == UInt32.MaxValue)
        {
            TacticsManager.Instance.SetUpTacticsTile();
            HeroDB hero = null;
            for (int i = 0; i < TacticsComponent.SLOT_COUNT; i++)
            {
                var info = bArena ? GameWorld.Arena.GetHeroTacticsInfo(i) : GameWorld.Mission.GetHeroTacticsInfo(i);
                if (info != null)
                {
                    // Army mode fills Slots itself with each slot index and its tile position.
                    // Hero mode leaves this to SetUpSlotTile.
                    TacticsManager.Instance.Slots.Add(i, info.pos);
                    if (TableDB<HeroDB>.Table.TryGetValue(info.dataId, out hero))
                    {
                        TacticsManager.Instance.AddUIModel(info.pos, hero.avatarModelId, i, 0, null, hero.motionId, false);
                    }
                    var tile = TacticsManager.Instance.GetTile(info.pos);
                    if(tile != null)
                    {
                        // ConfirmTactics reads Slot and DataId back from the tile when it saves
                        // the layout.
                        tile.Slot = i;
                        tile.DataId = info.dataId;
                    }
                }
            }
        }
        else
        {
            PlayerHeroInfo heroTactics = heroDBID == 0 ? GameWorld.localPlayer.PveBestHeroInfo : GameWorld.localPlayer.GetHeroInfoByDBID(heroDBID);
            if (heroTactics == null)
            {
                // Without hero info nothing is built, not even the hex plane pools below.
                return;
            }
            TacticsManager.Instance.SetUpTacticsTile();
            TacticsManager.Instance.SetUpSlotTile(heroTactics);
            // The level's slot count caps how many troop slots may be filled before splitting is
            // refused.
            heroSlotNum = heroTactics.heroLVDB.slotCount;
            for (int i = 0; i < heroTactics.troopInfos.Length; i++)
            {
                var info = heroTactics.troopInfos[i];
                // Empty entries and troops with zero soldiers get no model, so their slot tiles
                // stay free for splitting.
                if(info == null || info.number == 0)  continue;
                TacticsManager.Instance.AddUIModel(TacticsManager.Instance.Slots[i], info.avatarData.id, info.slot, info.number, info.dataSet, info.dataSet.motionId, false);
            }
            // The hero's own model takes the last slot, with the hero flag set. The troop loops
            // elsewhere stop at Count - 1 to leave this slot out.
            TacticsManager.Instance.AddUIModel(TacticsManager.Instance.Slots[TacticsManager.Instance.Slots.Count - 1], heroTactics.avatarData.id, 0, 1, null, heroTactics.dataSet.motionId, true);
        }
        // Three hex plane pools are preloaded. Only the callback of the third one shows which
        // tiles can be exchanged.
        PoolManager.Instance.GetPool("util_hexplane_01.prefab", true, null, false);
        PoolManager.Instance.GetPool("util_hexplane_02.prefab", true, null, false);
        PoolManager.Instance.GetPool("util_hexplane_03.prefab", true, (pool) => 
        {
            TacticsManager.Instance.ShowExchengeableTile();
        }, false);
    }
    //-----------------------------------------------------
    // 拖拽开始事件
    // Position：开始拖拽的屏幕坐标
    //-----------------------------------------------------
    public void OnDragBegin(Vector2 Position)
    {
        // A new drag hides the split button. If the press misses the layer or lands on a tile
        // without a model, dragModel stays null and OnDragMoving does nothing.
        sqlitButton.gameObject.SetActive(false);
        RaycastHit hit;
        if (TacticsManager.Instance.CameraRaycast(Position, out hit, layerMask))
        {
            // 获取所击中Tile的ID
            dragID = TileUtility.GetTileIDFromCoords_Hex(hit.point - GameConstant.TACTICS_POSITION_OFFSET + SceneManager.CurrentGridOffset);
            if (TacticsManager.Instance.GetTile(dragID) != null)
            {
                // 获取该Tile上绑定的模型
                dragModel = TacticsManager.Instance.GetTile(dragID).Model;
            }
        }
    }

    //-----------------------------------------------------
    // 拖拽中事件
    // Position：拖拽当前手指所在的屏幕坐标
    // DeltaMove：拖拽单位时间的DeltaMove坐标
    //-----------------------------------------------------
    public void OnDragMoving(Vector2 Position, Vector2 DeltaMove)
    {
        if (dragModel == null)
        {
            return;
        }
        RaycastHit hit;
        if (TacticsManager.Instance.CameraRaycast(Position, out hit, layerMask))
        {
            // The model follows the raw hit point rather than snapping to a tile. Where the unit
            // lands is decided only at drag end.
            dragModel.transform.position = hit.point;
            dropID = TileUtility.GetTileIDFromCoords_Hex(hit.point - GameConstant.TACTICS_POSITION_OFFSET + SceneManager.CurrentGridOffset);
            TacticsManager.Instance.ShowDragIndicator(dropID);
        }
    }

    //-----------------------------------------------------
    // 拖拽结束事件
    // Position：拖拽结束时的屏幕坐标
    //-----------------------------------------------------
    public void OnDragEnd(Vector2 Position)
    {
        RaycastHit hit;

        // If the release misses the layer, dropID keeps the last tile seen while moving.
        if (TacticsManager.Instance.CameraRaycast(Position, out hit, layerMask))
        {
            dropID = TileUtility.GetTileIDFromCoords_Hex(hit.point - GameConstant.TACTICS_POSITION_OFFSET + SceneManager.CurrentGridOffset);
        }
        // The pair is handed to TacticsManager even when no model was dragged. Afterwards the IDs
        // and the model are reset so the next drag starts clean.
        TacticsManager.Instance.RechangeTactics(dragID, dropID);
        dragID.Invalid();
        dropID.Invalid();
        dragModel = null;
    }
    
    public void OnTap(Vector2 Position)
    {
        // Splitting is not offered in army mode.
        if (heroDBID == UInt32.MaxValue) {
            return;
        }
        RaycastHit hit;
        if (TacticsManager.Instance.CameraRaycast(Position, out hit, layerMask))
        {
            TileID tileId = TileUtility.GetTileIDFromCoords_Hex(hit.point - GameConstant.TACTICS_POSITION_OFFSET + SceneManager.CurrentGridOffset);
            var tile = TacticsManager.Instance.GetTile(tileId);
            if (tile != null)
            {
                // Only troop tiles can be split. Empty tiles and the hero tile ignore the tap and
                // leave the button as it is.
                if (tile.Model == null || tile.IsHero)
                {
                    return;
                }
                // A split needs a free slot, so when troops already fill heroSlotNum slots the
                // button is hidden and a hint is shown.
                if(GetCurTroopNum() >= heroSlotNum)
                {
                    sqlitButton.gameObject.SetActive(false);
                    UIManager.Instance.ShowHint(LanguageDB.GetContentById(LanguageConstant.TACTICS_NOT_SQLIT));
                    return;
                }
                sqlitButton.gameObject.SetActive(true);
                // The tile center is turned back into a world point and projected to the screen.
                // Subtracting half the screen size moves the origin to the screen center, 78 lifts
                // the button above the tile, and PixelSizeAdjustment scales the result to UI
                // units. For example, on a 1920x1080 screen a tile projected at (1000, 600) gives
                // (40, 138) before scaling.
                Vector3 p = TacticsManager.Instance.GetWorldToScreenPoint(TileUtility.GetTileCoords_Hex(tileId) + GameConstant.TACTICS_POSITION_OFFSET - SceneManager.CurrentGridOffset);
                p.z = 0;
                p.x -= Screen.width / 2f;
                p.y -= Screen.height / 2f;
                p.y += 78;

               
                sqlitButton.localPosition = p * UIManager.Instance.PixelSizeAdjustment;
                PlayerHeroInfo hero = GameWorld.localPlayer.GetHeroInfoByDBID(heroDBID);
                if (hero != null)
                {
                    // The tile is remembered only if the hero still exists. ShowSplitDetail and
                    // SplitTroop both work on this tile.
                    selectSqlitTile = tile;
                }
            }
            else
            {
                // Tapping off every tile hides the button. A tap that misses the layer changes
                // nothing.
                sqlitButton.gameObject.SetActive(false);
            }
        }
    }

    // 获得当前布阵兵团的数量
    private int GetCurTroopNum()
    {
        int troopNum = 0;
        // Counts occupied troop slots only, skipping the last slot, which holds the hero. GetTile
        // must return a tile for each of these slots. For example, with 6 slots and models on
        // indices 0, 1 and 3, the result is 3.
        for (int i = 0; i < TacticsManager.Instance.Slots.Count - 1; i++)
        {
            // 该位置有模型存在，即有布阵单位存在，增值加1
            if (TacticsManager.Instance.GetTile(TacticsManager.Instance.Slots[i]).Model != null)
            {
                troopNum++;
            }
        }
        return troopNum;
    }

    // 显示劈分详情弹窗
    private void ShowSplitDetail()
    {
        PlayerHeroInfo hero = GameWorld.localPlayer.GetHeroInfoByDBID(heroDBID);
        if (hero == null)
        {
            return;
        }
        // The cap is checked again because the layout can change between the tap and the button
        // click.
        if (GetCurTroopNum() >= heroSlotNum)
        {
            sqlitButton.gameObject.SetActive(false);
            return;
        }
        // SetTroopInfo receives the selected tile and this dialog. The split itself is carried out
        // by SplitTroop.
        UIManager.Instance.ShowDialog((UInt32)UIWindowType.TacticsDetail, (widget) =>
        {
            (widget as TacticsDetailDialog).SetTroopInfo(selectSqlitTile, this);
        });
    }

    // 劈分布阵兵团
    public bool SplitTroop(int Num, string Name, bool IsAllSplit)
    {
        // 找到空闲的布阵槽
        int freeSlot = -1;
        // Picks the lowest-index free troop slot and never the hero slot. For example, with models
        // on 0, 1 and 3, the new troop goes to slot 2.
        for (int i = 0; i < TacticsManager.Instance.Slots.Count - 1; i++)
        {
            var tile = TacticsManager.Instance.GetTile(TacticsManager.Instance.Slots[i]);
            if (tile.Model == null)
            {
                freeSlot = i;
                break;
            }
        }
        // Zero soldiers, no free slot or no selected tile each refuse the split and leave the
        // layout unchanged.
        if (Num == 0)
        {
            return false;
        }        
        // 不存在空闲的布阵槽
        if (freeSlot == -1)
        {
            return false;
        }
        if(selectSqlitTile == null)
        {
            return false;
        }
        // 劈分兵团
        TacticsManager.Instance.SplitTroop(selectSqlitTile, freeSlot, Num, IsAllSplit);
        // After a split the selected tile may no longer be valid for another split, so the button
        // is hidden until the next tap.
        sqlitButton.gameObject.SetActive(false);
        return true;
    }
    public override void OnCloseButtonClicked()
    {
        // If ContrastHeroSlot reports no change, the dialog just closes. Otherwise the player
        // chooses between saving through ConfirmTactics and discarding through Hidde.
        // ContrastHeroSlot returns false whenever no hero matches heroDBID, so the prompt then
        // always appears.
        if (ContrastHeroSlot())
        {
            Hidde();
        }
        else
        {
            UIManager.Instance.ShowTwoButtonInformation(LanguageDB.GetContentById(LanguageConstant.LABEL_TACTICS_SAVE_FORMATION_TITLE),LanguageDB.GetContentById(LanguageConstant.LABEL_TACTICS_SAVE_FORMATION_CONTENT),LanguageDB.GetContentById(LanguageConstant.LABEL_TACTICS_SAVE_FORMATION),
                LanguageDB.GetContentById(LanguageConstant.LABEL_TACTICS_CANCEL_SAVE_FORMATION),ConfirmTactics,Hidde);
        }
    }
    // 布阵
    private void ConfirmTactics()
    {
        // 待我军上阵
        if (heroDBID == UInt32.MaxValue)
        {
            // 设置主角的布阵信息
            for (int i = 0; i < TacticsComponent.SLOT_COUNT; i++)
            {
                // Every saved slot is cleared to -1 and TileID.Null first, so slots without a tile
                // do not keep old data.
                if (bArena)
                {
                    GameWorld.Arena.SetHeroTacticsInfo(i, -1, TileID.Null);
                }
                else
                {
                    GameWorld.Mission.SetHeroTacticsInfo(i, -1, TileID.Null);
                }
            }
            // This loop includes the last slot. A tile whose DataId matches no hero of the local
            // player is saved as -1, still with its position.
            for (int i = 0; i < TacticsManager.Instance.Slots.Count; i++)
            {
                var tile = TacticsManager.Instance.GetTile(TacticsManager.Instance.Slots[i]);
                if (tile == null)
                {
                    continue;
                }
                var hero = GameWorld.localPlayer.GetHeroInfoByDataId(tile.DataId);
                if (bArena)
                {
                    GameWorld.Arena.SetHeroTacticsInfo(i, hero == null ? -1 : tile.DataId, TacticsManager.Instance.Slots[i]);
                }
                else
                {
                    GameWorld.Mission.SetHeroTacticsInfo(i, hero == null ? -1 : tile.DataId, TacticsManager.Instance.Slots[i]);
                }
            }
            // The scene is hidden before the layout is saved and the hint is shown. No server
            // round trip is involved.
            Hidde();
            if (bArena)
            {
                GameWorld.Arena.SaveHeroTacticsInfo();
            }
            else
            {
                GameWorld.Mission.SaveHeroTacticsInfo();
            }
            UIManager.Instance.ShowHint(LanguageDB.GetContentById(LanguageConstant.TACTICS_SUCCEED));
        }
        else
        {
            // An unchanged layout closes without sending anything.
            if (ContrastHeroSlot())
            {
                Hidde();
                return;
            }
            // 武将布阵
            C2S_SetupTactics pkt = new C2S_SetupTactics
            {
                dbid = heroDBID,
                pos_x = TacticsManager.Instance.Slots[5].X,
                pos_z = TacticsManager.Instance.Slots[5].Z
            };
            // The hero's position is read from index 5. Each troop slot before the last is sent
            // with its position, data id and soldier count, and slots without a tile are skipped.
            for (int i = 0; i < TacticsManager.Instance.Slots.Count - 1; i++)
            {
                var tile = TacticsManager.Instance.GetTile(TacticsManager.Instance.Slots[i]);
                if (tile == null)
                {
                    continue;
                }
                GM_HeroSlot pos = new GM_HeroSlot
                {
                    slot = i,
                    pos_x = TacticsManager.Instance.Slots[i].X,
                    pos_z = TacticsManager.Instance.Slots[i].Z,
                    dataId = tile.DataId,
                    number = tile.Num
                };
                pkt.heroSlotInfos.Add(pos);
            }
            // The dialog stays open until OnRecieveTacticsResult handles the reply. If there is no
            // logic client, nothing is sent.
            GameClient client = ClientManager.Instance.GetClient(ClientID.Logic);
            if (client != null)
            {
                client.SendPacket(NetPacketType.C2S_SetupTactics, pkt);
            }
        }
    }
    // 布阵结果
    private void OnRecieveTacticsResult(NetPacket Packet)
    {
        if(Packet == null)
        {
            return;
        }
        // The reply is a single int, matched against the TACTICS_ constants.
        GM_IntValue pkt = GameClient.DeserializePacket<GM_IntValue>(Packet);
        switch (pkt.value)
        {
            // Success closes the dialog at once, and each error shows a message whose confirm
            // button closes it. Any other value is ignored and the dialog stays open.
            case TACTICS_SUCCEED:
                Hidde();
                UIManager.Instance.ShowHint(LanguageDB.GetContentById(LanguageConstant.TACTICS_SUCCEED));
                break;
            case TACTICS_HERO_NOEXIST:
                UIManager.Instance.ShowInformation(LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_TITLE), LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_HERO_NOEXIST), LanguageDB.GetContentById(LanguageConstant.LABEL_COMMON_BTN_CONFIRM), Hidde);
                break;
            case TACTICS_SLOT_NOENOUGH:
                UIManager.Instance.ShowInformation(LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_TITLE), LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_SLOT_NOENOUGH), LanguageDB.GetContentById(LanguageConstant.LABEL_COMMON_BTN_CONFIRM), Hidde);
                break;
            case TACTICS_FAILED:
                UIManager.Instance.ShowInformation(LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_TITLE), LanguageDB.GetContentById(LanguageConstant.TACTICS_ERROR_FAILED), LanguageDB.GetContentById(LanguageConstant.LABEL_COMMON_BTN_CONFIRM), Hidde);
                break;
            default:
                break;
        }
    }

    private bool ContrastHeroSlot()
    {
        // Returns true only if the current layout equals the hero's saved one: slot positions,
        // hero position at index 5, and each troop's count and data id.
        var hero = GameWorld.localPlayer.GetHeroInfoByDBID(heroDBID);
        if(hero == null)
        {
            return false;
        }
        for (int i = 0; i < hero.slotInfos.Length; i++)
        {
            if (TacticsManager.Instance.Slots[i] != hero.slotInfos[i])
            {
                return false;
            }
        }
        if (TacticsManager.Instance.Slots[5] != hero.pos)
        {
            return false;
        }
        for (int i = 0; i < hero.troopInfos.Length; i++)
        {
            var tile = TacticsManager.Instance.GetTile(TacticsManager.Instance.Slots[i]);
            if (hero.troopInfos[i] == null)
            {
                // A saved empty troop matches only a tile whose DataId is 0.
                if (tile.DataId != 0)
                {
                    return false;
                }
                else
                {
                    continue;
                }
            }
            if (hero.troopInfos[i].number != tile.Num)
            {
                return false;
            }
            // A data id mismatch is ignored when the saved troop has zero soldiers, because the
            // counts already matched.
            if(hero.troopInfos[i].dataId != tile.DataId && hero.troopInfos[i].number != 0)
            {
                return false;
            }
        }
        return true;
    }
}
