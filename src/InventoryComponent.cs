using System.Collections.Generic;
using Panda.Packet;
using Panda.TableDB;

/// <summary>
/// An item of the player: its instance id, ItemParentDB id, row and stack.
/// </summary>
public class ItemParent
{
    public int id;
    public int dataId;
    public int stack;
    public ItemParentDB dataSet;
}

/// <summary>
/// The player's items by bag (GameWorld.Inventory), with the requests that use them, the hero
/// equipment and the treasure market. Requests go as LocalPlayerActor's do.
/// </summary>
public class InventoryComponent : ActorComponent
{
    #region Constants

    public const int ERR_HERO_ITEM_SUCCESS = 1;
    public const int ERR_HERO_ITEM_ITEM_UNENOUGH = 2;
    public const int ERR_HERO_ITEM_HERO_NOT_EXIST = 3;
    public const int ERR_HERO_ITEM_DATA_ERROR = 4;
    public const int ERR_HERO_ITEM_CONDITION_LIMIT = 5;
    public const int ERR_HERO_ITEM_IN_CD = 6;
    public const int ERR_HERO_ITEM_CANCEL_SUCCESS = 7;
    public const int ERR_HERO_ITEM_NO_CANCELBALE = 8;
    public const int ERR_HERO_ITEM_BREAK = 9;
    public const int ERR_HERO_ITEM_MOVEMENT_LIMIT = 10;
    public const int ERR_TREASURE_MARKET_BUY_SUC = 1;
    public const int ERR_TREASURE_MARKET_BUY_FAILED = 2;

    #endregion

    #region State

    private readonly PlayerPackets packets = new PlayerPackets();
    private readonly Dictionary<int, ItemParent> items = new Dictionary<int, ItemParent>();

    /// <summary>
    /// The second each item (by ItemParentDB id) was last used.
    /// </summary>
    private readonly Dictionary<int, int> usedAt = new Dictionary<int, int>();

    /// <summary>
    /// The equipment instance ids of each hero by EquipmentPosition, as S2C_HeroEquipmentsResp sent
    /// them (GM_TwoUIntValue: position, instance id).
    /// </summary>
    private readonly Dictionary<uint, List<int>> heroEquipments = new Dictionary<uint, List<int>>();

    public int CanComposedFragmentCount { get; private set; }
    public int SelectedEquipmentID { get; set; }
    public GM_ThreeUIntValue TreasureMarketInfo { get; private set; }
    public int TreasureMarketFreeCount => GameWorld.localPlayer.GetVipValue(GameWorld.localPlayer.VipOrders, VipState.TREASURE_MARKET_FREE_COUNT);
    public int TreasureMarketAllCount { get; private set; }
    public int Type => (int)ComponentType.Inventory;
    public int ReinforceID { get; set; }
    public int ReinforceTime { get; set; }

    #endregion

    public InventoryComponent(ActorBase OwnerActor) : base(OwnerActor)
    {
    }

    public bool Initialize()
    {
        packets.Register(NetPacketType.S2C_InventoryInfoUpdate, OnReceiveInventoryInfos);
        packets.Register(NetPacketType.S2C_ItemUpdate, OnReceiveItemUpdate);
        packets.Register(NetPacketType.S2C_DeleteItem, OnDeleteItem);
        packets.Register(NetPacketType.S2C_HeroEquipmentsResp, OnReceiveHeroEquipments);
        packets.Register(NetPacketType.S2C_HeroEquipmentResult, OnRecieveEquipmentResult);
        packets.Register(NetPacketType.S2C_TreasureMarketInfoResp, Packet => TreasureMarketInfo = GameClient.DeserializePacket<GM_ThreeUIntValue>(Packet));
        packets.Register(NetPacketType.S2C_ReinforceInfoResp, OnReceiveReinforceInfo);
        return true;
    }

    public void DestroyComponent()
    {
        packets.UnregisterAll();
    }

    #region Items

    public void RequestInventoryInfos() => PlayerPackets.Send(NetPacketType.C2S_RequestInventoryInfo, new GM_UIntValue());

    private void OnReceiveInventoryInfos(NetPacket Packet)
    {
        items.Clear();
        GameClient.DeserializePacket<S2C_InventoryInfo>(Packet).items.ForEach(SetItem);
    }

    public void OnReceiveItemUpdate(NetPacket Packet) => SetItem(GameClient.DeserializePacket<GM_ItemInstance>(Packet));

    public void OnDeleteItem(NetPacket Packet) => items.Remove(GameClient.DeserializePacket<GM_IntValue>(Packet).value);

    private void SetItem(GM_ItemInstance Instance)
    {
        ItemParentDB Row;
        TableDB<ItemParentDB>.Table.TryGetValue(Instance.dataId, out Row);
        items[Instance.id] = new ItemParent { id = Instance.id, dataId = Instance.dataId, stack = Instance.stack, dataSet = Row };
    }

    public bool HasItem(BagType BagType, int ItemDataId) => GetItemCountByDataID(BagType, ItemDataId) > 0;

    /// <summary>
    /// The items of a bag (All for every bag), by instance id.
    /// </summary>
    public List<ItemParent> GetItemsByType(BagType BagType)
    {
        List<ItemParent> Found = new List<ItemParent>();
        foreach (ItemParent Item in items.Values)
        {
            if (BagType == BagType.All || (Item.dataSet != null && Item.dataSet.bagType == BagType))
            {
                Found.Add(Item);
            }
        }
        Found.Sort((A, B) => A.id.CompareTo(B.id));
        return Found;
    }

    public ItemParent GetItemByInstanceID(BagType BagType, int ItemId) => GetItemsByType(BagType).Find(Item => Item.id == ItemId);

    public List<ItemParent> GetItemByDataID(BagType BagType, int ItemDataId) => GetItemsByType(BagType).FindAll(Item => Item.dataId == ItemDataId);

    public int GetItemCountByDataID(BagType BagType, int ItemDataId)
    {
        int Count = 0;
        GetItemByDataID(BagType, ItemDataId).ForEach(Item => Count += Item.stack);
        return Count;
    }

    /// <summary>
    /// The row of the first hero token in the bag, or null.
    /// </summary>
    public ItemTokenDB GetHeroToken()
    {
        ItemTokenDB Row = null;
        GetItemsByType(BagType.Token).Find(Item => TableDB<ItemTokenDB>.Table.TryGetValue(Item.dataId, out Row));
        return Row;
    }

    /// <summary>
    /// The hero exp that the exp items of the bag would give.
    /// </summary>
    public uint UseableExp
    {
        get
        {
            uint Exp = 0;
            GetItemsByType(BagType.Item).ForEach(Item => Exp += Item.dataSet.exp * (uint)Item.stack);
            return Exp;
        }
    }

    /// <summary>
    /// Whether a skill book in the bag suits a hero of that vocation.
    /// </summary>
    public bool HasEquipableSkill(Vocation OwnerVocation)
    {
        return GetItemsByType(BagType.Skill).Exists(Item => Item.dataSet.vocation == Vocation.All || Item.dataSet.vocation == OwnerVocation);
    }

    #endregion

    #region Use

    public void UseCureSpeedUpeItem(int ItemSlot, int ItemDataId, int CureId)
    {
        PlayerPackets.Send(NetPacketType.C2S_UseCureSpeedUpItem, new GM_ThreeUIntValue { value1 = (uint)ItemSlot, value2 = (uint)ItemDataId, value3 = (uint)CureId });
    }

    public void UseBuildSpeedUpeItem(BuildingType BuildType, int ItemDataId, int ItemInstanceId = 0)
    {
        PlayerPackets.Send(NetPacketType.C2S_UseBuildSpeedUpItem, new GM_ThreeUIntValue { value1 = (uint)BuildType, value2 = (uint)ItemDataId, value3 = (uint)ItemInstanceId });
    }

    public void UseRandomTeleportItem() => PlayerPackets.Send(NetPacketType.C2S_UseRandomTeleportItem, new GM_UIntValue());

    /// <summary>
    /// Uses UseTime items of that id on the target UiSelect, unless the bag lacks them or their cd
    /// runs; true when the request went.
    /// </summary>
    public bool UseItemByDataId(BagType BagType, int ItemDataId, int UiSelect, int UseTime)
    {
        if (GetItemCountByDataID(BagType, ItemDataId) < UseTime || GetCdTime(ItemDataId) > 0)
        {
            return false;
        }
        UseItem(BagType, ItemDataId, UiSelect, UseTime);
        return true;
    }

    public void UseItem(BagType BagType, int ItemDataId, int UiSelect, int UseTime)
    {
        SetCdTIme(ItemDataId);
        PlayerPackets.Send(NetPacketType.C2S_UseItem, new GM_FourUIntValue { value1 = (uint)BagType, value2 = (uint)ItemDataId, value3 = (uint)UiSelect, value4 = (uint)UseTime });
    }

    public void WorldUseItem(uint ItemDataId, uint UiSelect, uint UseTime)
    {
        PlayerPackets.Send(NetPacketType.C2S_WorldUseItem, new GM_ThreeUIntValue { value1 = ItemDataId, value2 = UiSelect, value3 = UseTime });
    }

    public void UseExpCrystal(uint InventoryID, List<GM_TwoIntValue> CrystalUsedList)
    {
        C2S_UseExpCrystal Request = new C2S_UseExpCrystal { heroDbid = InventoryID };
        Request.crystals.AddRange(CrystalUsedList);
        PlayerPackets.Send(NetPacketType.C2S_UseExpCrystal, Request);
    }

    public void UseToken(uint InventoryID) => PlayerPackets.Send(NetPacketType.C2S_UseToken, new GM_UIntValue { value = InventoryID });

    /// <summary>
    /// Notes that the item was used now.
    /// </summary>
    public void SetCdTIme(int ItemDataId) => usedAt[ItemDataId] = PandaTime.Instance.GetSecond();

    /// <summary>
    /// Seconds before the item can be used again.
    /// </summary>
    public int GetCdTime(int ItemDataId)
    {
        int Used;
        ItemParentDB Row;
        if (!usedAt.TryGetValue(ItemDataId, out Used) || !TableDB<ItemParentDB>.Table.TryGetValue(ItemDataId, out Row))
        {
            return 0;
        }
        int Left = Used + Row.cd - PandaTime.Instance.GetSecond();
        return Left > 0 ? Left : 0;
    }

    #endregion

    #region Equipment

    public void RequestHeroEquipments(uint HeroID) => PlayerPackets.Send(NetPacketType.C2S_RequestHeroEquipments, new GM_UIntValue { value = HeroID });

    private void OnReceiveHeroEquipments(NetPacket Packet)
    {
        S2C_HeroEquipmentResp Resp = GameClient.DeserializePacket<S2C_HeroEquipmentResp>(Packet);
        List<int> Equipments = new List<int>(new int[(int)EquipmentPosition.Count]);
        Resp.data.ForEach(Equipment => Equipments[(int)Equipment.value1] = (int)Equipment.value2);
        heroEquipments[Resp.heroDbid] = Equipments;
        UpdateHeroEquipmentState(GameWorld.localPlayer.GetHeroInfoByDBID(Resp.heroDbid));
    }

    public void RequestEquipHeroEquipment(uint HeroID, EquipmentPosition Position, int InstanceID)
    {
        PlayerPackets.Send(NetPacketType.C2S_RequestEquipEquipment, new GM_ThreeUIntValue { value1 = HeroID, value2 = (uint)Position, value3 = (uint)InstanceID });
    }

    /// <summary>
    /// S2C_HeroEquipmentResult: the fragments that can now be composed.
    /// </summary>
    public void OnRecieveEquipmentResult(NetPacket Packet) => CanComposedFragmentCount = GameClient.DeserializePacket<GM_IntValue>(Packet).value;

    public void RequestComposeEquipment(int EquipmentDataId) => PlayerPackets.Send(NetPacketType.C2S_RequestComposeEquipment, new GM_UIntValue { value = (uint)EquipmentDataId });

    public void RequestUpgradeEquipment(int EquipmentDataId, int InstanceID)
    {
        PlayerPackets.Send(NetPacketType.C2S_RequestEnhanceEquipment, new GM_TwoUIntValue { value1 = (uint)EquipmentDataId, value2 = (uint)InstanceID });
    }

    /// <summary>
    /// Whether a hero in the castle has a better equipment to put on.
    /// </summary>
    public bool HasBetterEquipment() => GameWorld.localPlayer.GetSortedHeroList().Exists(Hero => Hero.HasBetterEquipmentToEquip);

    /// <summary>
    /// The instance ids of the hero's equipment by EquipmentPosition (0 for none).
    /// </summary>
    public List<int> GetHeroEquipmentList(uint ExternId)
    {
        List<int> Equipments;
        return heroEquipments.TryGetValue(ExternId, out Equipments) ? Equipments : new List<int>(new int[(int)EquipmentPosition.Count]);
    }

    /// <summary>
    /// A hero in the castle has a better equipment when a position is empty and the Equip bag
    /// holds an item.
    /// </summary>
    public void UpdateHeroEquipmentState(PlayerHeroInfo Hero)
    {
        if (Hero != null)
        {
            Hero.HasBetterEquipmentToEquip = Hero.state == HeroState.InCastle && GetHeroEquipmentList(Hero.dbid).Contains(0) && GetItemsByType(BagType.Equip).Count > 0;
        }
    }

    public void UpdateAllHeroEquipmentState() => GameWorld.localPlayer.GetSortedHeroList().ForEach(UpdateHeroEquipmentState);

    #endregion

    #region Treasure market

    /// <summary>
    /// The reply, S2C_TreasureMarketInfoResp, is the market's item, its count and its price.
    /// </summary>
    public void RequestTreasureMarketInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestTreasureMarketInfo, new GM_UIntValue());

    public void RequestTreasureMarketBuy(int DataId)
    {
        ++TreasureMarketAllCount;
        PlayerPackets.Send(NetPacketType.C2S_RequestTreasureMarketBuy, new GM_UIntValue { value = (uint)DataId });
    }

    public void RequestReinforceInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestRecycle, new GM_UIntValue());

    /// <summary>
    /// S2C_ReinforceInfoResp: (reinforce id, second it ends).
    /// </summary>
    private void OnReceiveReinforceInfo(NetPacket Packet)
    {
        GM_TwoUIntValue Info = GameClient.DeserializePacket<GM_TwoUIntValue>(Packet);
        ReinforceID = (int)Info.value1;
        ReinforceTime = (int)Info.value2;
    }

    #endregion
}
