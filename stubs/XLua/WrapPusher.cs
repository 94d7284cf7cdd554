// Stand-in for the xLua runtime: the Push methods that xLua generates for the enums and structs the wraps push.
using System;

namespace XLua
{
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Each Push method here forwards to PushAny with no per-type code, so enums and structs
        /// such as Point2D, TileID and the Unity vectors all take one generic path. Push methods
        /// generated by xLua for these types instead use dedicated per-type code that avoids
        /// boxing.
        /// </summary>
        public void PushAccelerateType(IntPtr L, AccelerateType Value) => PushAny(L, Value);
        public void PushActivityCode(IntPtr L, ActivityCode Value) => PushAny(L, Value);
        public void PushActivityStatus(IntPtr L, ActivityStatus Value) => PushAny(L, Value);
        public void PushActivityType(IntPtr L, ActivityType Value) => PushAny(L, Value);
        public void PushActorState(IntPtr L, ActorState Value) => PushAny(L, Value);
        public void PushActorType(IntPtr L, ActorType Value) => PushAny(L, Value);
        public void PushAffectType(IntPtr L, AffectType Value) => PushAny(L, Value);
        public void PushAllianceMessagetType(IntPtr L, AllianceMessagetType Value) => PushAny(L, Value);
        public void PushArenaShopPriceType(IntPtr L, ArenaShopPriceType Value) => PushAny(L, Value);
        public void PushAttackType(IntPtr L, AttackType Value) => PushAny(L, Value);
        public void PushAttributeType(IntPtr L, AttributeType Value) => PushAny(L, Value);
        public void PushBagType(IntPtr L, BagType Value) => PushAny(L, Value);
        public void PushBuffCastRateType(IntPtr L, BuffCastRateType Value) => PushAny(L, Value);
        public void PushBuffGroup(IntPtr L, BuffGroup Value) => PushAny(L, Value);
        public void PushBuildingState(IntPtr L, BuildingState Value) => PushAny(L, Value);
        public void PushBuildingTipActionType(IntPtr L, BuildingTipActionType Value) => PushAny(L, Value);
        public void PushBuildingType(IntPtr L, BuildingType Value) => PushAny(L, Value);
        public void PushChannel(IntPtr L, Channel Value) => PushAny(L, Value);
        public void PushChestState(IntPtr L, ChestState Value) => PushAny(L, Value);
        public void PushConditionGuideType(IntPtr L, ConditionGuideType Value) => PushAny(L, Value);
        public void PushConditionType(IntPtr L, ConditionType Value) => PushAny(L, Value);
        public void PushEGarrisonOrder(IntPtr L, EGarrisonOrder Value) => PushAny(L, Value);
        public void PushElementGarrisonType(IntPtr L, ElementGarrisonType Value) => PushAny(L, Value);
        public void PushElementType(IntPtr L, ElementType Value) => PushAny(L, Value);
        public void PushEquipmentPosition(IntPtr L, EquipmentPosition Value) => PushAny(L, Value);
        public void PushFavoritesType(IntPtr L, FavoritesType Value) => PushAny(L, Value);
        public void PushFxType(IntPtr L, FxType Value) => PushAny(L, Value);
        public void PushGetItemGuideType(IntPtr L, GetItemGuideType Value) => PushAny(L, Value);
        public void PushGuideInstuctType(IntPtr L, GuideInstuctType Value) => PushAny(L, Value);
        public void PushHeroBalloonToolTips(IntPtr L, HeroBalloonToolTips Value) => PushAny(L, Value);
        public void PushHeroMoveActionType(IntPtr L, HeroMoveActionType Value) => PushAny(L, Value);
        public void PushHeroState(IntPtr L, HeroState Value) => PushAny(L, Value);
        public void PushImageTextGuideType(IntPtr L, ImageTextGuideType Value) => PushAny(L, Value);
        public void PushItemSpecial(IntPtr L, ItemSpecial Value) => PushAny(L, Value);
        public void PushItemState(IntPtr L, ItemState Value) => PushAny(L, Value);
        public void PushLineupType(IntPtr L, LineupType Value) => PushAny(L, Value);
        public void PushMailState(IntPtr L, MailState Value) => PushAny(L, Value);
        public void PushMailType(IntPtr L, MailType Value) => PushAny(L, Value);
        public void PushMessageFlag(IntPtr L, MessageFlag Value) => PushAny(L, Value);
        public void PushMiracleState(IntPtr L, MiracleState Value) => PushAny(L, Value);
        public void PushMonthCardDialogMonthCardType(IntPtr L, MonthCardDialog.MonthCardType Value) => PushAny(L, Value);
        public void PushMissionType(IntPtr L, MissionType Value) => PushAny(L, Value);
        public void PushMotionActionType(IntPtr L, MotionActionType Value) => PushAny(L, Value);
        public void PushMotionType(IntPtr L, MotionType Value) => PushAny(L, Value);
        public void PushMoveType(IntPtr L, MoveType Value) => PushAny(L, Value);
        public void PushPoint2D(IntPtr L, Point2D Value) => PushAny(L, Value);
        public void PushPredicateWidgetType(IntPtr L, PredicateWidgetType Value) => PushAny(L, Value);
        public void PushPropertyType(IntPtr L, PropertyType Value) => PushAny(L, Value);
        public void PushSceneType(IntPtr L, SceneType Value) => PushAny(L, Value);
        public void PushShareType(IntPtr L, ShareType Value) => PushAny(L, Value);
        public void PushShopTag(IntPtr L, ShopTag Value) => PushAny(L, Value);
        public void PushShopType(IntPtr L, ShopType Value) => PushAny(L, Value);
        public void PushSocketBoneType(IntPtr L, SocketBoneType Value) => PushAny(L, Value);
        public void PushStoryCommandType(IntPtr L, StoryCommandType Value) => PushAny(L, Value);
        public void PushStoryType(IntPtr L, StoryType Value) => PushAny(L, Value);
        public void PushTaskConditionType(IntPtr L, TaskConditionType Value) => PushAny(L, Value);
        public void PushTaskFinishState(IntPtr L, TaskFinishState Value) => PushAny(L, Value);
        public void PushTaskType(IntPtr L, TaskType Value) => PushAny(L, Value);
        public void PushTechnologyClassify(IntPtr L, TechnologyClassify Value) => PushAny(L, Value);
        public void PushTechnologySubType(IntPtr L, TechnologySubType Value) => PushAny(L, Value);
        public void PushTechnologyType(IntPtr L, TechnologyType Value) => PushAny(L, Value);
        public void PushTileStatusType(IntPtr L, TileStatusType Value) => PushAny(L, Value);
        public void PushTileType(IntPtr L, TileType Value) => PushAny(L, Value);
        public void PushTileID(IntPtr L, TileID Value) => PushAny(L, Value);
        public void PushTipPositionType(IntPtr L, TipPositionType Value) => PushAny(L, Value);
        public void PushTreasureType(IntPtr L, TreasureType Value) => PushAny(L, Value);
        public void PushTroopOperationType(IntPtr L, TroopOperationType Value) => PushAny(L, Value);
        public void PushTroopState(IntPtr L, TroopState Value) => PushAny(L, Value);
        public void PushUnityEngineVector2(IntPtr L, UnityEngine.Vector2 Value) => PushAny(L, Value);
        public void PushUnityEngineVector4(IntPtr L, UnityEngine.Vector4 Value) => PushAny(L, Value);
        public void PushVipState(IntPtr L, VipState Value) => PushAny(L, Value);
        public void PushVocation(IntPtr L, Vocation Value) => PushAny(L, Value);
        public void PushWorldSearchType(IntPtr L, WorldSearchType Value) => PushAny(L, Value);
    }
}
