/*
 * Registers this program's C# types and interfaces with xLua so that Lua scripts can use them. A
 * static constructor adds one callback through XLua.LuaEnv.AddIniter, and xLua calls that callback
 * for each Lua environment, passing in that environment's object translator. Inside the callback,
 * DelayWrapLoader pairs each listed type with the static __Register method of its ...Wrap class,
 * so a type's Lua bindings are built only when Lua first reaches that type.
 * AddInterfaceBridgeCreator then maps five interfaces to bridge factories. The static constructor
 * must run before a LuaEnv is created, or that environment never receives these registrations.
 */
using System;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The class declares no fields, methods or instance state, so its whole effect lies in its
    /// static constructor. It has no other static members to touch, so that constructor runs only
    /// when something creates an instance or forces the type initializer, for example
    /// RuntimeHelpers.RunClassConstructor or Activator.CreateInstance on this type.
    /// </summary>
    public class XLua_Gen_Initer_Register__
	{
        /// <summary>
        /// The runtime runs a static constructor at most once per application domain, and makes
        /// other threads wait while it runs. The callback below is therefore added to xLua once,
        /// however often or from however many threads the class is touched. If this constructor
        /// throws, the class stays unusable, and every later use throws TypeInitializationException
        /// instead of retrying the registration.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
		    // AddIniter only stores this lambda, and its body does not run now. It runs later,
		    // once for each LuaEnv that runs its initers, and translator is that environment's own
		    // object translator. Two LuaEnv instances each get a separate set of loaders and
		    // bridges. A LuaEnv built before this constructor ran gets none of them, so its Lua
		    // code reaches these types without the entries below.
		    XLua.LuaEnv.AddIniter((luaenv, translator) => {
			    // DelayWrapLoader stores the register method under the exact Type as a key and
			    // does not call it yet. The method runs later, when Lua code first reaches that
			    // type through this translator. Lookup is by exact type, so the order of these
			    // calls does not decide which loader a type gets. A type with no key anywhere in
			    // this list is left to xLua's reflection-based wrapping. The C# keyword object
			    // names System.Object, so this first key is that type.
			    translator.DelayWrapLoader(typeof(object), SystemObjectWrap.__Register);
			    // No using directive imports UnityEngine, so every Unity type in this list is
			    // written with its namespace. With using System in effect, a bare Object would
			    // name System.Object, which is the same key as the entry above. Qualifying it
			    // gives Unity's object base class its own key and its own UnityEngineObjectWrap
			    // loader.
			    translator.DelayWrapLoader(typeof(UnityEngine.Object), UnityEngineObjectWrap.__Register);
			    // A wrapper name is the full type name with its dots dropped and Wrap added:
			    // UnityEngine.Vector2 becomes UnityEngineVector2Wrap. A class with that name must
			    // exist, with a static __Register whose signature fits the loader delegate that
			    // DelayWrapLoader takes. Otherwise the method group conversion on this line does
			    // not compile.
			    translator.DelayWrapLoader(typeof(UnityEngine.Vector2), UnityEngineVector2Wrap.__Register);
			    // In Unity, Vector2, Vector3 and Vector4 are separate structs, not one generic
			    // type, so each needs its own key and wrapper. A Vector3 value reaching Lua is
			    // matched only by this entry, never by the Vector2 or Vector4 ones beside it.
			    translator.DelayWrapLoader(typeof(UnityEngine.Vector3), UnityEngineVector3Wrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Vector4), UnityEngineVector4Wrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), UnityEngineQuaternionWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Color), UnityEngineColorWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Ray), UnityEngineRayWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Bounds), UnityEngineBoundsWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), UnityEngineRay2DWrap.__Register);
			    // UnityEngine.Time exposes only static members in Unity, so Lua never receives
			    // Time instances. This loader runs when Lua reads the class itself, for example a
			    // static property such as Time.deltaTime.
			    translator.DelayWrapLoader(typeof(UnityEngine.Time), UnityEngineTimeWrap.__Register);
			    // GameObject is a sealed class in Unity. Every game object that reaches Lua
			    // therefore has exactly this runtime type and is always matched by this key,
			    // unlike the open class hierarchies around it.
			    translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
			    // Component, Behaviour and MonoBehaviour each have their own key, even though in
			    // Unity each derives from the one before it. Lookup uses the object's exact type,
			    // so an instance of a script class derived from MonoBehaviour is not matched by
			    // the MonoBehaviour key unless its own type is also listed.
			    translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), UnityEngineBehaviourWrap.__Register);
			    // Lookup is by exact type, so this key covers objects whose runtime type is
			    // Transform itself. Unity's RectTransform derives from Transform but has no key in
			    // this list, so a RectTransform reaching Lua is not matched here.
			    translator.DelayWrapLoader(typeof(UnityEngine.Transform), UnityEngineTransformWrap.__Register);
			    // UnityEngine.Resources is another Unity class used only through static members,
			    // so like Time it is reached from Lua by name rather than as an instance. Objects
			    // that its methods hand back are matched by their own runtime types, such as
			    // TextAsset in the next entry, and not by this key.
			    translator.DelayWrapLoader(typeof(UnityEngine.Resources), UnityEngineResourcesWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), UnityEngineTextAssetWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), UnityEngineKeyframeWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), UnityEngineAnimationCurveWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), UnityEngineAnimationClipWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), UnityEngineMonoBehaviourWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.ParticleSystem), UnityEngineParticleSystemWrap.__Register);
			    // SkinnedMeshRenderer is keyed before its Unity base class Renderer. These calls
			    // only fill a table keyed by type, so the order has no effect. Moving an entry up
			    // or down is harmless as long as it stays inside this callback.
			    translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), UnityEngineSkinnedMeshRendererWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Renderer), UnityEngineRendererWrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.WWW), UnityEngineWWWWrap.__Register);
			    // typeof(System.Collections.Generic.List<int>) is a closed generic type, so this
			    // key matches only a list of int. A List<float> or List<string> reaching Lua has
			    // no entry here. The wrapper name spells out the generic shape: List`1 with
			    // argument System.Int32 becomes List_1_SystemInt32_, which gives
			    // SystemCollectionsGenericList_1_SystemInt32_Wrap.
			    translator.DelayWrapLoader(typeof(System.Collections.Generic.List<int>), SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
			    translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebugWrap.__Register);
			    // From here most types are written without a namespace. Inside namespace
			    // XLua.CSObjectWrap, C# looks up a bare name in this order: XLua.CSObjectWrap,
			    // then XLua, then the global namespace, then the types imported by using System
			    // and using System.Collections.Generic. A type of the same name added to an
			    // earlier namespace in that order would silently take over the key. The bare
			    // ...Wrap class names resolve the same way.
			    translator.DelayWrapLoader(typeof(UILabel), UILabelWrap.__Register);
			    // typeof ties each key to a real type at compile time, so renaming or deleting
			    // UIButton breaks this line until it is edited. The wrapper name beside it is a
			    // separate identifier and does not follow a rename of the type.
			    translator.DelayWrapLoader(typeof(UIButton), UIButtonWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISprite), UISpriteWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIEventListener), UIEventListenerWrap.__Register);
			    translator.DelayWrapLoader(typeof(UITexture), UITextureWrap.__Register);
			    // UICamera is a different type from UnityEngine.Camera, which has no key in this
			    // list. A Unity Camera reaching Lua is therefore not served by this loader, even
			    // though the names look related.
			    translator.DelayWrapLoader(typeof(UICamera), UICameraWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIAnchor), UIAnchorWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIAtlas), UIAtlasWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIBasicSprite), UIBasicSpriteWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonActivate), UIButtonActivateWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonColor), UIButtonColorWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonKeys), UIButtonKeysWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonMessage), UIButtonMessageWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonOffset), UIButtonOffsetWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonRotation), UIButtonRotationWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIButtonScale), UIButtonScaleWrap.__Register);
			    translator.DelayWrapLoader(typeof(UICenterOnChild), UICenterOnChildWrap.__Register);
			    translator.DelayWrapLoader(typeof(UICenterOnClick), UICenterOnClickWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragCamera), UIDragCameraWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragDropContainer), UIDragDropContainerWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragDropItem), UIDragDropItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragDropRoot), UIDragDropRootWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDraggableCamera), UIDraggableCameraWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragObject), UIDragObjectWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragResize), UIDragResizeWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDragScrollView), UIDragScrollViewWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIDrawCall), UIDrawCallWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIEventTrigger), UIEventTriggerWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIFont), UIFontWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIForwardEvents), UIForwardEventsWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIGeometry), UIGeometryWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIGrid), UIGridWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIImageButton), UIImageButtonWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIInput), UIInputWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIInputOnGUI), UIInputOnGUIWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIKeyBinding), UIKeyBindingWrap.__Register);
			    translator.DelayWrapLoader(typeof(UILocalize), UILocalizeWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIOrthoCamera), UIOrthoCameraWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIPanel), UIPanelWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIPlayAnimation), UIPlayAnimationWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIPlaySound), UIPlaySoundWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIPlayTween), UIPlayTweenWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIPopupList), UIPopupListWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIProgressBar), UIProgressBarWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIRect), UIRectWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIRoot), UIRootWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIScrollBar), UIScrollBarWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIScrollView), UIScrollViewWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISlider), UISliderWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISpriteAnimation), UISpriteAnimationWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISpriteData), UISpriteDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIStretch), UIStretchWrap.__Register);
			    translator.DelayWrapLoader(typeof(UITable), UITableWrap.__Register);
			    translator.DelayWrapLoader(typeof(UITextList), UITextListWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIToggle), UIToggleWrap.__Register);
			    translator.DelayWrapLoader(typeof(UITooltip), UITooltipWrap.__Register);
			    translator.DelayWrapLoader(typeof(UITweener), UITweenerWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIViewport), UIViewportWrap.__Register);
			    // UIWidget, UIWidgetContainer and the IWidget type keyed further down are three
			    // unrelated keys. Similar names do not group types in any way, because each entry
			    // is matched only against the one Type it was registered with.
			    translator.DelayWrapLoader(typeof(UIWidget), UIWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIWidgetContainer), UIWidgetContainerWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIWrapContent), UIWrapContentWrap.__Register);
			    // TweenAlpha and the entries through TweenScale share no key with the DG.Tweening
			    // types registered further down. DG.Tweening.Tween and DG.Tweening.Tweener are
			    // different Type objects from these, so both tweening families sit in the same
			    // translator without clashing.
			    translator.DelayWrapLoader(typeof(TweenAlpha), TweenAlphaWrap.__Register);
			    translator.DelayWrapLoader(typeof(TweenColor), TweenColorWrap.__Register);
			    translator.DelayWrapLoader(typeof(TweenPosition), TweenPositionWrap.__Register);
			    translator.DelayWrapLoader(typeof(TweenRotation), TweenRotationWrap.__Register);
			    translator.DelayWrapLoader(typeof(TweenScale), TweenScaleWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpringPanel), SpringPanelWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIEmojiLabel), UIEmojiLabelWrap.__Register);
			    // Only dots are dropped when wrapper names are formed, and underscores stay.
			    // UISprite_Circle pairs with UISprite_CircleWrap and UISprite_CircleIcon with
			    // UISprite_CircleIconWrap, so the two never share a name.
			    translator.DelayWrapLoader(typeof(UISprite_Circle), UISprite_CircleWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISprite_CircleIcon), UISprite_CircleIconWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISprite_Gray), UISprite_GrayWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISprite_GrayIcon), UISprite_GrayIconWrap.__Register);
			    translator.DelayWrapLoader(typeof(UISprite_Icon), UISprite_IconWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIEventSender), UIEventSenderWrap.__Register);
			    translator.DelayWrapLoader(typeof(TileID), TileIDWrap.__Register);
			    translator.DelayWrapLoader(typeof(Point2D), Point2DWrap.__Register);
			    translator.DelayWrapLoader(typeof(Point3D), Point3DWrap.__Register);
			    translator.DelayWrapLoader(typeof(GuideData), GuideDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(GuideInstructData), GuideInstructDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(GuideConditionData), GuideConditionDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(BeganStoryDB), BeganStoryDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(BeganStoryData), BeganStoryDataWrap.__Register);
			    // The names from ActorType onward use the same call shape as every other entry,
			    // whatever kind of type each one is, whether class, struct or enum.
			    // DelayWrapLoader receives only the Type and the register method. Any difference
			    // in what Lua sees for these types therefore comes from the wrapper's __Register,
			    // not from this list.
			    translator.DelayWrapLoader(typeof(ActorType), ActorTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(Vocation), VocationWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActorState), ActorStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroMoveActionType), HeroMoveActionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TileType), TileTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(SceneType), SceneTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(FxType), FxTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(AttackType), AttackTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(MoveType), MoveTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(AffectType), AffectTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuffCastRateType), BuffCastRateTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuffGroup), BuffGroupWrap.__Register);
			    translator.DelayWrapLoader(typeof(TreasureType), TreasureTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(AttributeType), AttributeTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(LineupType), LineupTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TroopOperationType), TroopOperationTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(PropertyType), PropertyTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingType), BuildingTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingTipActionType), BuildingTipActionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingState), BuildingStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(MissionType), MissionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TroopState), TroopStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(MotionType), MotionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(MotionActionType), MotionActionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(SocketBoneType), SocketBoneTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TileStatusType), TileStatusTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TechnologyType), TechnologyTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TechnologyClassify), TechnologyClassifyWrap.__Register);
			    translator.DelayWrapLoader(typeof(TechnologySubType), TechnologySubTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChestState), ChestStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(PredicateWidgetType), PredicateWidgetTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(AccelerateType), AccelerateTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(EGarrisonOrder), EGarrisonOrderWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskType), TaskTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskConditionType), TaskConditionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ElementGarrisonType), ElementGarrisonTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleState), MiracleStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroBalloonToolTips), HeroBalloonToolTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShopType), ShopTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShopTag), ShopTagWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaShopPriceType), ArenaShopPriceTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(FavoritesType), FavoritesTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShareType), ShareTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(EquipmentPosition), EquipmentPositionWrap.__Register);
			    translator.DelayWrapLoader(typeof(WorldSearchType), WorldSearchTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ElementType), ElementTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryType), StoryTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryCommandType), StoryCommandTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TipPositionType), TipPositionTypeWrap.__Register);
			    // GuideInstuctType, and AllianceMessagetType further down, are used as they stand,
			    // and each wrapper name repeats that exact spelling. Renaming the type or its
			    // wrapper without the other leaves this line naming something that no longer
			    // exists, and compilation stops.
			    translator.DelayWrapLoader(typeof(GuideInstuctType), GuideInstuctTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ConditionType), ConditionTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ImageTextGuideType), ImageTextGuideTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ConditionGuideType), ConditionGuideTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(GetItemGuideType), GetItemGuideTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(VipState), VipStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroState), HeroStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityType), ActivityTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityStatus), ActivityStatusWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityCode), ActivityCodeWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceMessagetType), AllianceMessagetTypeWrap.__Register);
			    // Channel, like Pool further down, is a short bare name, so it depends most on the
			    // lookup order described earlier. The type keyed here is the first type named
			    // Channel found in XLua.CSObjectWrap, then XLua, then the global namespace, then
			    // the using imports.
			    translator.DelayWrapLoader(typeof(Channel), ChannelWrap.__Register);
			    translator.DelayWrapLoader(typeof(MessageFlag), MessageFlagWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemState), ItemStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemSpecial), ItemSpecialWrap.__Register);
			    translator.DelayWrapLoader(typeof(BagType), BagTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailState), MailStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailType), MailTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskFinishState), TaskFinishStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskRewardState), TaskRewardStateWrap.__Register);
			    translator.DelayWrapLoader(typeof(TileBase), TileBaseWrap.__Register);
			    // LuaManager is keyed here as a type. Its nested LuaManager.GameAppInterface is
			    // mapped separately at the end of the callback as an interface bridge. They are
			    // different Type objects stored in different tables, so the loader and the bridge
			    // factory do not replace each other.
			    translator.DelayWrapLoader(typeof(LuaManager), LuaManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(IconManager), IconManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(AssetManager), AssetManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(AudioManager), AudioManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(NetPacketHandler), NetPacketHandlerWrap.__Register);
			    translator.DelayWrapLoader(typeof(ClientManager), ClientManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(FxManager), FxManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(InputManager), InputManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(Pool), PoolWrap.__Register);
			    translator.DelayWrapLoader(typeof(PoolManager), PoolManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(SceneManager), SceneManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(FlyerManager), FlyerManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryListJson), StoryListJsonWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryDataJson), StoryDataJsonWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryManager), StoryManagerWrap.__Register);
			    // IWidget gets a loader here, and its nested IWidget.WidgetInterface gets a bridge
			    // factory at the end. The outer type's entry governs Lua access to IWidget itself.
			    // The nested interface's entry governs Lua tables passed where a WidgetInterface
			    // is expected.
			    translator.DelayWrapLoader(typeof(IWidget), IWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIManager), UIManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(LocalizationManager), LocalizationManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(LanguageDB), LanguageDBWrap.__Register);
			    // NetPacket and the NetPacketHandler keyed above are separate entries. A handler
			    // reaching Lua does not make packets usable through its wrapper, because each
			    // type's loader runs on its own only when Lua first reaches that exact type.
			    translator.DelayWrapLoader(typeof(NetPacket), NetPacketWrap.__Register);
			    translator.DelayWrapLoader(typeof(Localize), LocalizeWrap.__Register);
			    translator.DelayWrapLoader(typeof(PandaTime), PandaTimeWrap.__Register);
			    translator.DelayWrapLoader(typeof(PandaCamera), PandaCameraWrap.__Register);
			    translator.DelayWrapLoader(typeof(PandaConfig), PandaConfigWrap.__Register);
			    translator.DelayWrapLoader(typeof(GamePrefs), GamePrefsWrap.__Register);
			    translator.DelayWrapLoader(typeof(GameWorld), GameWorldWrap.__Register);
			    // ActorBase, PlayerActor, LocalPlayerActor and the other actor types each have
			    // their own key, whether or not they derive from one another. Lookup goes by exact
			    // type, so every actor class that should use a wrapper needs its own line. A class
			    // left out of the list is not matched by any of these keys.
			    translator.DelayWrapLoader(typeof(ActorBase), ActorBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(PlayerActor), PlayerActorWrap.__Register);
			    translator.DelayWrapLoader(typeof(LocalPlayerActor), LocalPlayerActorWrap.__Register);
			    translator.DelayWrapLoader(typeof(CharacterActor), CharacterActorWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroActor), HeroActorWrap.__Register);
			    translator.DelayWrapLoader(typeof(TroopActor), TroopActorWrap.__Register);
			    translator.DelayWrapLoader(typeof(UI3DActor), UI3DActorWrap.__Register);
			    translator.DelayWrapLoader(typeof(AttributeBase), AttributeBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroAttribute), HeroAttributeWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroUIAttribute), HeroUIAttributeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TroopAttribute), TroopAttributeWrap.__Register);
			    translator.DelayWrapLoader(typeof(TroopUIAttribute), TroopUIAttributeWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityComponent), ActivityComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceComponent), AllianceComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleMailType), BattleMailTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleMailResult), BattleMailResultWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailComponent), MailComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryComponent), InventoryComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChatComponent), ChatComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaComponent), ArenaComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(MissionComponent), MissionComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskComponent), TaskComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(TavernComponent), TavernComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(TechnologyComponent), TechnologyComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(AiComponent), AiComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(AnimationComponent), AnimationComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuffBase), BuffBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(EffectorBase), EffectorBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuffComponent), BuffComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(MoveControlComponent), MoveControlComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(SkillType), SkillTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(SkillTargetType), SkillTargetTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(SkillBase), SkillBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(NotifyBase), NotifyBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(SkillData), SkillDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(SkillNotifyData), SkillNotifyDataWrap.__Register);
			    // SkillConfigDB here and Panda.TableDB.SkillDB among the table types are different
			    // types with different keys, SkillConfigDBWrap and PandaTableDBSkillDBWrap.
			    // Changing one registration does not affect the other.
			    translator.DelayWrapLoader(typeof(SkillConfigDB), SkillConfigDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(SkillComponent), SkillComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(SocketComponent), SocketComponentWrap.__Register);
			    translator.DelayWrapLoader(typeof(GuideManager), GuideManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(GuideConfigDB), GuideConfigDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(ElementBase), ElementBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(DragonMonsterElement), DragonMonsterElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortElement), FortElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(MagicWellElement), MagicWellElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(MineElement), MineElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleElement), MiracleElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(MonsterElement), MonsterElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(ResourceElement), ResourceElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(TreasureChestElement), TreasureChestElementWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroTips), HeroTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(LevelTips), LevelTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(DragonMonsterTips), DragonMonsterTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortTips), FortTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroBackHomeTips), HeroBackHomeTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(MineTips), MineTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleTips), MiracleTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(NameTips), NameTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(PlayerTips), PlayerTipsWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActionManager), ActionManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActionBase), ActionBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(CameraJumpAction), CameraJumpActionWrap.__Register);
			    translator.DelayWrapLoader(typeof(DelayTimeAction), DelayTimeActionWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShowInformationAction), ShowInformationActionWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShowWidgetsAction), ShowWidgetsActionWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShowRewardItemListAction), ShowRewardItemListActionWrap.__Register);
			    translator.DelayWrapLoader(typeof(TracktoBuildingAction), TracktoBuildingActionWrap.__Register);
			    translator.DelayWrapLoader(typeof(PlayerHeroInfo), PlayerHeroInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroTroopInfo), HeroTroopInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(PlayerTroopInfo), PlayerTroopInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(PlayerBuffInfo), PlayerBuffInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildQueueInfo), BuildQueueInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingInfo), BuildingInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaHeroInfo), ArenaHeroInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRivalInfo), ArenaRivalInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleResultInfo), ArenaBattleResultInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityDetailJson), ActivityDetailJsonWrap.__Register);
			    translator.DelayWrapLoader(typeof(FightPowerRankJson), FightPowerRankJsonWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpecialsGiftJson), SpecialsGiftJsonWrap.__Register);
			    translator.DelayWrapLoader(typeof(EveryDayGiftJson), EveryDayGiftJsonWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceTechInfo), AllianceTechInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceDominionInfo), AllianceDominionInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(OtherAllianceInfo), OtherAllianceInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChatDetail), ChatDetailWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemParent), ItemParentWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemSkill), ItemSkillWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemCommon), ItemCommonWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemEquipment), ItemEquipmentWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemEquipmentFragment), ItemEquipmentFragmentWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemToken), ItemTokenWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemParentInstance), ItemParentInstanceWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailDigestInfo), MailDigestInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailInfo), MailInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(BlockData), BlockDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(MissionBlockData), MissionBlockDataWrap.__Register);
			    // RewardInfo here is the top-level type. CampaignMissionInfoDialog.RewardInfo,
			    // registered among the dialogs, is a separate nested type with its own key. Its
			    // wrapper name takes the outer class as a prefix,
			    // CampaignMissionInfoDialogRewardInfoWrap, so the two wrappers do not collide with
			    // RewardInfoWrap.
			    translator.DelayWrapLoader(typeof(RewardInfo), RewardInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroTacticsInfo), HeroTacticsInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskInfo), TaskInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(DailyTaskInfo), DailyTaskInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(SevenDayInfo), SevenDayInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(PhaseTaskInfo), PhaseTaskInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(TechnologyInfo), TechnologyInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemTip), ItemTipWrap.__Register);
			    // The DG.Tweening types are written with their namespace, so they do not depend on
			    // the lookup order for bare names. Their wrapper names begin with DGTweening:
			    // DG.Tweening.AutoPlay drops its dots and becomes DGTweeningAutoPlayWrap.
			    translator.DelayWrapLoader(typeof(DG.Tweening.AutoPlay), DGTweeningAutoPlayWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.AxisConstraint), DGTweeningAxisConstraintWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.Color2), DGTweeningColor2Wrap.__Register);
			    // DOTween and DOVirtual are reached from Lua through their static members. Their
			    // loaders therefore run when Lua first names the class and reads or calls one of
			    // those members, not when a tween object is passed in.
			    translator.DelayWrapLoader(typeof(DG.Tweening.DOTween), DGTweeningDOTweenWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.DOVirtual), DGTweeningDOVirtualWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.Ease), DGTweeningEaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.EaseFactory), DGTweeningEaseFactoryWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.IDOTweenInit), DGTweeningIDOTweenInitWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.PathMode), DGTweeningPathModeWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.PathType), DGTweeningPathTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.RotateMode), DGTweeningRotateModeWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.ScrambleMode), DGTweeningScrambleModeWrap.__Register);
			    // TweenExtensions, ShortcutExtensions and TweenSettingsExtensions are keyed by the
			    // classes themselves. These entries apply when Lua names those classes directly,
			    // and not when it holds a tween or component that their methods act on, because
			    // that object's own type is what gets looked up.
			    translator.DelayWrapLoader(typeof(DG.Tweening.TweenExtensions), DGTweeningTweenExtensionsWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.LoopType), DGTweeningLoopTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.Sequence), DGTweeningSequenceWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions), DGTweeningShortcutExtensionsWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.TweenParams), DGTweeningTweenParamsWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.TweenSettingsExtensions), DGTweeningTweenSettingsExtensionsWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.LogBehaviour), DGTweeningLogBehaviourWrap.__Register);
			    // In DG.Tweening, Tweener derives from Tween, and so does the Sequence keyed just
			    // above. Exact-type lookup means each of the three needs its own line to be
			    // matched when an object of that type reaches Lua.
			    translator.DelayWrapLoader(typeof(DG.Tweening.Tween), DGTweeningTweenWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.Tweener), DGTweeningTweenerWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.TweenType), DGTweeningTweenTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(DG.Tweening.UpdateType), DGTweeningUpdateTypeWrap.__Register);
			    // Panda.TableDB types are written in full, and their wrappers use the PandaTableDB
			    // prefix: Panda.TableDB.AcademyDB becomes PandaTableDBAcademyDBWrap. These are
			    // keyed like every other entry, so these calls load no table data. Only the Lua
			    // bindings for each type are set up to be built later.
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AcademyDB), PandaTableDBAcademyDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.DailyTaskDB), PandaTableDBDailyTaskDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.DailyTaskDegreeDB), PandaTableDBDailyTaskDegreeDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SevenDaysCategoryDB), PandaTableDBSevenDaysCategoryDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SevenDaysDB), PandaTableDBSevenDaysDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SevenDaysShopDB), PandaTableDBSevenDaysShopDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ActivityDB), PandaTableDBActivityDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AllianceShopDB), PandaTableDBAllianceShopDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AllianceTechDB), PandaTableDBAllianceTechDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AllianceTechRequirementDB), PandaTableDBAllianceTechRequirementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AllianceTechUpgradeDB), PandaTableDBAllianceTechUpgradeDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ArenaBuyTimeCostDB), PandaTableDBArenaBuyTimeCostDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ArenaRankRewardDB), PandaTableDBArenaRankRewardDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ArenaRewardDB), PandaTableDBArenaRewardDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AtlasDB), PandaTableDBAtlasDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AudioDB), PandaTableDBAudioDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AvatarModelDB), PandaTableDBAvatarModelDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BannerDB), PandaTableDBBannerDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BarracksCostDB), PandaTableDBBarracksCostDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BattleDB), PandaTableDBBattleDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BattleHelpDB), PandaTableDBBattleHelpDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BlackMarketDB), PandaTableDBBlackMarketDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BlackMarketRefreshDB), PandaTableDBBlackMarketRefreshDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BootCampDB), PandaTableDBBootCampDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BuffDB), PandaTableDBBuffDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BarracksDB), PandaTableDBBarracksDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BuildingDB), PandaTableDBBuildingDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.CityWallLvDB), PandaTableDBCityWallLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.CityWallRepairTimeDB), PandaTableDBCityWallRepairTimeDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.CityWallSlotDB), PandaTableDBCityWallSlotDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.DevilBarracksLvDB), PandaTableDBDevilBarracksLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.DragonBarracksLvDB), PandaTableDBDragonBarracksLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HospitalLvDB), PandaTableDBHospitalLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HumanBarracksLvDB), PandaTableDBHumanBarracksLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.InventoryLvDB), PandaTableDBInventoryLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.LegendBarracksLvDB), PandaTableDBLegendBarracksLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MineLvDB), PandaTableDBMineLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.NecropolisBarracksLvDB), PandaTableDBNecropolisBarracksLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.NewFunctionTipDB), PandaTableDBNewFunctionTipDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.StrongHoldLvDB), PandaTableDBStrongHoldLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.WarHallLvDB), PandaTableDBWarHallLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BuildingGuidesDB), PandaTableDBBuildingGuidesDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.CastleBuffDB), PandaTableDBCastleBuffDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.CastlePositionDB), PandaTableDBCastlePositionDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ChapterDB), PandaTableDBChapterDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.CharacterDB), PandaTableDBCharacterDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ChargeablePropsDB), PandaTableDBChargeablePropsDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ConditionGuideDB), PandaTableDBConditionGuideDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ElementDB), PandaTableDBElementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ElementIconDB), PandaTableDBElementIconDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ElementTemplateDB), PandaTableDBElementTemplateDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.EnergyDB), PandaTableDBEnergyDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.FieldMineDB), PandaTableDBFieldMineDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.FxDB), PandaTableDBFxDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.GetItemGuideDB), PandaTableDBGetItemGuideDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HelpCategoryDB), PandaTableDBHelpCategoryDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HelpDB), PandaTableDBHelpDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HeroDB), PandaTableDBHeroDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HeroLvDB), PandaTableDBHeroLvDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HeroPhaseDB), PandaTableDBHeroPhaseDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.HeroTalentDB), PandaTableDBHeroTalentDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.IconDB), PandaTableDBIconDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ImageTextDB), PandaTableDBImageTextDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ItemCommonDB), PandaTableDBItemCommonDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ItemEquipmentDB), PandaTableDBItemEquipmentDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ItemEquipmentFragmentDB), PandaTableDBItemEquipmentFragmentDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ItemParentDB), PandaTableDBItemParentDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ItemSkillDB), PandaTableDBItemSkillDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ItemTokenDB), PandaTableDBItemTokenDBWrap.__Register);
			    // Panda.TableDB.LanguageDBEX is a different type from the bare LanguageDB keyed
			    // with the managers earlier. Their wrappers are PandaTableDBLanguageDBEXWrap and
			    // LanguageDBWrap, so both registrations hold at once.
			    translator.DelayWrapLoader(typeof(Panda.TableDB.LanguageDBEX), PandaTableDBLanguageDBEXWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.LoadingTipDB), PandaTableDBLoadingTipDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.LuaDB), PandaTableDBLuaDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MarketDB), PandaTableDBMarketDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MiracleDB), PandaTableDBMiracleDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MissionDB), PandaTableDBMissionDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MissionRandomRewardDB), PandaTableDBMissionRandomRewardDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MissionRewardDB), PandaTableDBMissionRewardDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MissionTimeDB), PandaTableDBMissionTimeDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MonsterDB), PandaTableDBMonsterDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MonthCardDB), PandaTableDBMonthCardDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.MovementRequireDB), PandaTableDBMovementRequireDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.OccupationDB), PandaTableDBOccupationDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.OnLineRewardsDB), PandaTableDBOnLineRewardsDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.PeriodicActivityConditionDB), PandaTableDBPeriodicActivityConditionDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.PeriodicActivityDB), PandaTableDBPeriodicActivityDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.PeriodicActivityRewardDB), PandaTableDBPeriodicActivityRewardDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.PhaseTaskChapterDB), PandaTableDBPhaseTaskChapterDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.PhaseTaskDB), PandaTableDBPhaseTaskDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.PredicateBuildingDB), PandaTableDBPredicateBuildingDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.RechargeDB), PandaTableDBRechargeDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.AcademyRequirementDB), PandaTableDBAcademyRequirementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.BuildingLevelRequirementDB), PandaTableDBBuildingLevelRequirementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.RequirementParentDB), PandaTableDBRequirementParentDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ResourceRequirementDB), PandaTableDBResourceRequirementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ResourcesRequirementDB), PandaTableDBResourcesRequirementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TechnologyRequirementDB), PandaTableDBTechnologyRequirementDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ResourceExchangeDB), PandaTableDBResourceExchangeDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SceneDB), PandaTableDBSceneDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SecondGuideDB), PandaTableDBSecondGuideDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.ShopDB), PandaTableDBShopDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SkillDB), PandaTableDBSkillDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SkillLVDB), PandaTableDBSkillLVDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SocketBoneDB), PandaTableDBSocketBoneDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.SpecialsGiftNameDB), PandaTableDBSpecialsGiftNameDBWrap.__Register);
			    // A type named TableDB inside namespace Panda.TableDB is written in full, which
			    // makes clear that the type, not the namespace, is meant. Its wrapper name repeats
			    // the segment as PandaTableDBTableDBWrap.
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TableDB), PandaTableDBTableDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TaskDB), PandaTableDBTaskDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TechnologyDB), PandaTableDBTechnologyDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TeleportCostDB), PandaTableDBTeleportCostDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TerrainChunkDB), PandaTableDBTerrainChunkDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TerrainDB), PandaTableDBTerrainDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TerrainObjectDB), PandaTableDBTerrainObjectDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TerrainTileDB), PandaTableDBTerrainTileDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TileDB), PandaTableDBTileDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TileHightDB), PandaTableDBTileHightDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TileStatusDB), PandaTableDBTileStatusDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.TroopDB), PandaTableDBTroopDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.UIWidgetDB), PandaTableDBUIWidgetDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.VipDB), PandaTableDBVipDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.WorldSearchDB), PandaTableDBWorldSearchDBWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.DataManager), PandaTableDBDataManagerWrap.__Register);
			    translator.DelayWrapLoader(typeof(Panda.TableDB.Utility), PandaTableDBUtilityWrap.__Register);
			    // The dialog and widget types from here on are bare names again, resolved by the
			    // lookup order described earlier. Nested types appear as Outer.Inner and must be
			    // accessible from this namespace, because typeof on a nested type that is private
			    // to its outer class does not compile here.
			    translator.DelayWrapLoader(typeof(AcademyAccelerateDialog), AcademyAccelerateDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AcademyDetailDialog), AcademyDetailDialogWrap.__Register);
			    // For a nested type, the wrapper name joins the outer and inner names.
			    // AcademyDetailDialog.TechnologyItem drops the dot and gives
			    // AcademyDetailDialogTechnologyItemWrap, which keeps it apart from any top-level
			    // type called TechnologyItem.
			    translator.DelayWrapLoader(typeof(AcademyDetailDialog.TechnologyItem), AcademyDetailDialogTechnologyItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(AcademyListItemWidget), AcademyListItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AcademyMainDialog), AcademyMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AcademyTroopDialog), AcademyTroopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AcademyTroopListItemWidget), AcademyTroopListItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AccelerateItemWidget), AccelerateItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuyTechnologyDialog), BuyTechnologyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActionConfirmWidget), ActionConfirmWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityAllianceMemberItem), ActivityAllianceMemberItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityAllianceMemberWidget), ActivityAllianceMemberWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityAttackFortItem), ActivityAttackFortItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityAttackFortWidget), ActivityAttackFortWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityFightPowerItemWidget), ActivityFightPowerItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityFightPowerWidget), ActivityFightPowerWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityFundItemWidget), ActivityFundItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityFundWidget), ActivityFundWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityItemWidget), ActivityItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityMainDialog), ActivityMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityRankItemWidget), ActivityRankItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityRankListDialog), ActivityRankListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityRechargeItemWidget), ActivityRechargeItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityRechargeWidget), ActivityRechargeWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityRewardItem), ActivityRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivitySignInItem), ActivitySignInItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivitySignInWidget), ActivitySignInWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityUseDiamondItemWidget), ActivityUseDiamondItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ActivityUseDiamondWidget), ActivityUseDiamondWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(DailyTaskDialog), DailyTaskDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(DailyTaskDialog.ChestWidget), DailyTaskDialogChestWidgetWrap.__Register);
			    // TaskItemWidget exists nested in DailyTaskDialog, nested in SevenDaysDialog, and
			    // at top level further down. That makes three Type keys and three wrapper names:
			    // DailyTaskDialogTaskItemWidgetWrap, SevenDaysDialogTaskItemWidgetWrap and
			    // TaskItemWidgetWrap. None of them overwrites another.
			    translator.DelayWrapLoader(typeof(DailyTaskDialog.TaskItemWidget), DailyTaskDialogTaskItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(EveryDayGiftDialog), EveryDayGiftDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FirestRechargeDialog), FirestRechargeDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FirestRechargeItemWidget), FirestRechargeItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MonthCardDialog), MonthCardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MonthCardDialog.MonthCardType), MonthCardDialogMonthCardTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(MonthCardDialog.Rewards), MonthCardDialogRewardsWrap.__Register);
			    translator.DelayWrapLoader(typeof(SevenDaysDialog), SevenDaysDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(SevenDaysDialog.TaskItemWidget), SevenDaysDialogTaskItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(SevenDaysDialog.DayItemWidget), SevenDaysDialogDayItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpecialsGiftDialog), SpecialsGiftDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpecialsGiftItemWidget), SpecialsGiftItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpecialsGiftRewardDialog), SpecialsGiftRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpecialsGiftRewardDialog.RewardItem), SpecialsGiftRewardDialogRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceApplyItemWidget), AllianceApplyItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceApplyListDialog), AllianceApplyListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceDetailDialog), AllianceDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceDonateDialog), AllianceDonateDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceDonateDialog.DonateItem), AllianceDonateDialogDonateItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceDynamicInformationDialog), AllianceDynamicInformationDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceDynamicItemWidget), AllianceDynamicItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceHelpDialog), AllianceHelpDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceHelpDialog.HelpItem), AllianceHelpDialogHelpItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceInviteDialog), AllianceInviteDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceMainDialog), AllianceMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceManageDialog), AllianceManageDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceManageDialog.BannerItem), AllianceManageDialogBannerItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceManageDialog.LanguageItem), AllianceManageDialogLanguageItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceManorDialog), AllianceManorDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceManorItemWidget), AllianceManorItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceMemberListDialog), AllianceMemberListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceMemberListItemWidget), AllianceMemberListItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceMemberMenuDialog), AllianceMemberMenuDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceMessageItemWidget), AllianceMessageItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceRankingListDialog), AllianceRankingListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceRankingListItemWidget), AllianceRankingListItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceSendManifestoDialog), AllianceSendManifestoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceSetPostDialog), AllianceSetPostDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceSetPostDialog.AlliancePosition), AllianceSetPostDialogAlliancePositionWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceShopBuyDialog), AllianceShopBuyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceShopDialog), AllianceShopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceShopItemWidget), AllianceShopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceTechItemWidget), AllianceTechItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceTechListDialog), AllianceTechListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceTechnologyDialog), AllianceTechnologyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceTroopTechDialog), AllianceTroopTechDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(AllianceTroopTechItemWidget), AllianceTroopTechItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuyAllianceTechDialog), BuyAllianceTechDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CreateAllianceDialog), CreateAllianceDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CreateAllianceDialog.BannerItem), CreateAllianceDialogBannerItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(JoinAllianceDialog), JoinAllianceDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(JoinAllianceItemWidget), JoinAllianceItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(JoinAllianceSearchItemWidget), JoinAllianceSearchItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AnnouncementDialog), AnnouncementDialogWrap.__Register);
			    // AnnoucementItemWidget is nested in both AnnouncementDialog and
			    // LoginAnnouncementDialog. The shared inner name does not clash, because each key
			    // is its own nested Type and the outer class name is folded into each wrapper
			    // name.
			    translator.DelayWrapLoader(typeof(AnnouncementDialog.AnnoucementItemWidget), AnnouncementDialogAnnoucementItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(LoginAnnouncementDialog), LoginAnnouncementDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(LoginAnnouncementDialog.AnnoucementItemWidget), LoginAnnouncementDialogAnnoucementItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AnnouncementTipWidget), AnnouncementTipWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleArrayDialog), ArenaBattleArrayDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleDetailDialog), ArenaBattleDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleDetailDialog.TroopItem), ArenaBattleDetailDialogTroopItemWrap.__Register);
			    // HeroItem is nested in many dialogs in this list, such as
			    // ArenaBattleDetailDialog, ArenaBattleResultDialog, BattleResultBaseDialog and
			    // several PVP and PVE dialogs. Each is a distinct type with its own loader, so a
			    // change to one dialog's HeroItem wrapper affects only that nested type.
			    translator.DelayWrapLoader(typeof(ArenaBattleDetailDialog.HeroItem), ArenaBattleDetailDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleResultDialog), ArenaBattleResultDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleResultDialog.TeamItem), ArenaBattleResultDialogTeamItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleResultDialog.HeroItem), ArenaBattleResultDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaBattleWin2Dialog), ArenaBattleWin2DialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaChallengerDetailDialog), ArenaChallengerDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaChallengerDetailWidget), ArenaChallengerDetailWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaChallengerDetailWidget.ArenaRewardItem), ArenaChallengerDetailWidgetArenaRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaDefenceInfoDialog), ArenaDefenceInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaDialog), ArenaDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaDialog.RivalItem), ArenaDialogRivalItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaHeroItemWidget), ArenaHeroItemWidgetWrap.__Register);
			    // TroopSlot is also nested in several outer types, among them ArenaHeroItemWidget,
			    // CampaignHeroItemWidget, WarHallHeroItemWidget, WarHallLineupDialog and several
			    // CityWall widgets. The outer name carried into each wrapper name, for example
			    // ArenaHeroItemWidgetTroopSlotWrap, is what tells them apart.
			    translator.DelayWrapLoader(typeof(ArenaHeroItemWidget.TroopSlot), ArenaHeroItemWidgetTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRankItemWidget), ArenaRankItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRankListDialog), ArenaRankListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRankUpDialog), ArenaRankUpDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaReportItemWidget), ArenaReportItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaReportListDialog), ArenaReportListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRewardItemWidget), ArenaRewardItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRewardItemsWidget), ArenaRewardItemsWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRewardListDialog), ArenaRewardListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRuleDialog), ArenaRuleDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaRuleItemWidget), ArenaRuleItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaSelectDefenceHeroDialog), ArenaSelectDefenceHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaSelectHeroDialog), ArenaSelectHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaShopBuyDialog), ArenaShopBuyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaShopDialog), ArenaShopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaShopDialog.ArenaShopItemWidget), ArenaShopDialogArenaShopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaWidget), ArenaWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ArenaWidget.RuleWidget), ArenaWidgetRuleWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleTroopStatusWidget), BattleTroopStatusWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksBuyDialog), BarracksBuyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksBuyDialog.ResourceItem), BarracksBuyDialogResourceItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksBuyTroopDialog), BarracksBuyTroopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksDialog), BarracksDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksRecruitDialog), BarracksRecruitDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksTroopInfoDialog), BarracksTroopInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksTroopInfoDialog.TroopSkillItem), BarracksTroopInfoDialogTroopSkillItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(BarracksTroopItemWidget), BarracksTroopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildQueueAccelerateDialog), BuildQueueAccelerateDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildQueueBuyDialog), BuildQueueBuyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingConstructItemWidget), BuildingConstructItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingConstructWidget), BuildingConstructWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingDetailWidget), BuildingDetailWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CastleUpgradeTipDialog), CastleUpgradeTipDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CastleUpgradeTipItemWidget), CastleUpgradeTipItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingAccelerationDialog), BuildingAccelerationDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingAccelerationItemWidget), BuildingAccelerationItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingInfoWidget), BuildingInfoWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuildingStatusWidget), BuildingStatusWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CDKEYDialog), CDKEYDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleFailedBase), BattleFailedBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(BootCampDialog), BootCampDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BootCampDialog.BootItem), BootCampDialogBootItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignBattleDetailDialog), CampaignBattleDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignBattleDetailDialog.TeamItem), CampaignBattleDetailDialogTeamItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignBuyEnergyDialog), CampaignBuyEnergyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignBuyTimeDialog), CampaignBuyTimeDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignChapterDialog), CampaignChapterDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignChapterDialog.ChestBox), CampaignChapterDialogChestBoxWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignChapterMapWidget), CampaignChapterMapWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignChapterMapWidget.MissionItem), CampaignChapterMapWidgetMissionItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignChapterRewardDialog), CampaignChapterRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignHeroItemWidget), CampaignHeroItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignHeroItemWidget.TroopSlot), CampaignHeroItemWidgetTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignMissionInfoDialog), CampaignMissionInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignMissionInfoDialog.RewardInfo), CampaignMissionInfoDialogRewardInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignMissionInfoDialog.EnemyInfo), CampaignMissionInfoDialogEnemyInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignMissionInfoDialog.StarInfo), CampaignMissionInfoDialogStarInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignMissionWidget), CampaignMissionWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignResultRewardDialog), CampaignResultRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignResultRewardDialog.HeroItem), CampaignResultRewardDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignRewardItemBigWidget), CampaignRewardItemBigWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignRewardItemSmallWidget), CampaignRewardItemSmallWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignSelectHeroDialog), CampaignSelectHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignSelectHeroDialog.StarInfo), CampaignSelectHeroDialogStarInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignSelectMultiHeroDialog), CampaignSelectMultiHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignSweepMissionDialog), CampaignSweepMissionDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CampaignSweepMissionItemWidget), CampaignSweepMissionItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChangeHeadDialog), ChangeHeadDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChangeHeadDialog.HeadItem), ChangeHeadDialogHeadItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(GameSetDialog), GameSetDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(GameSetDialog.LanguageItem), GameSetDialogLanguageItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(StarGameWidget), StarGameWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdBufferItemWidget), StrongholdBufferItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdBufferListDialog), StrongholdBufferListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdBuyItemDialog), StrongholdBuyItemDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdCityInfoItemWidget), StrongholdCityInfoItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdDialog), StrongholdDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdHeroInfoItemWidget), StrongholdHeroInfoItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdPlayerInfoItemWidget), StrongholdPlayerInfoItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdRenameDialog), StrongholdRenameDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(StrongholdSelectBuffItemWidget), StrongholdSelectBuffItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallDialog), WarHallDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallHeroItemWidget), WarHallHeroItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallHeroItemWidget.TroopSlot), WarHallHeroItemWidgetTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallLineupDialog), WarHallLineupDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallLineupDialog.TroopSlot), WarHallLineupDialogTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallTroopInfoDialog), WarHallTroopInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallTroopInfoDialog.TroopSkillItem), WarHallTroopInfoDialogTroopSkillItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallTroopItemBigWidget), WarHallTroopItemBigWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallTroopItemSmallWidget), WarHallTroopItemSmallWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(WarHallTroopOperationDialog), WarHallTroopOperationDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CastleWidget), CastleWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CastleWidget.Indicator), CastleWidgetIndicatorWrap.__Register);
			    translator.DelayWrapLoader(typeof(CastleWidget.BuildQueue), CastleWidgetBuildQueueWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChatAnnunciateDialog), ChatAnnunciateDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChatItemWidget), ChatItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChatWidget), ChatWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChatWidget.NameCard), ChatWidgetNameCardWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallChangeHeroDialog), CityWallChangeHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallChangeHeroDialog.TroopSlot), CityWallChangeHeroDialogTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallDialog), CityWallDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallRepairDialog), CityWallRepairDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallRepairItemWidget), CityWallRepairItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallSelectHeroDialog), CityWallSelectHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallSelectHeroItemWidget), CityWallSelectHeroItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallSelectHeroItemWidget.TroopSlot), CityWallSelectHeroItemWidgetTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallSlotItemWidget), CityWallSlotItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallSlotItemWidget.TroopSlot), CityWallSlotItemWidgetTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallUnionSlotItemWidget), CityWallUnionSlotItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(CityWallUnionSlotItemWidget.TroopSlot), CityWallUnionSlotItemWidgetTroopSlotWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleResultBaseDialog), BattleResultBaseDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleResultBaseDialog.TeamItem), BattleResultBaseDialogTeamItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(BattleResultBaseDialog.HeroItem), BattleResultBaseDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuyResourcesDialog), BuyResourcesDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BuyResourcesDialog.Resource), BuyResourcesDialogResourceWrap.__Register);
			    translator.DelayWrapLoader(typeof(CommonBuyItemDialog), CommonBuyItemDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CommonDescriptionTipDialog), CommonDescriptionTipDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CommonGetRewardDialog), CommonGetRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(CommonGetRewardsDialog), CommonGetRewardsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemRewardsDialog), ItemRewardsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ItemRewardsDialog.RewardItemWidget), ItemRewardsDialogRewardItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ReconnectionBoxDialog), ReconnectionBoxDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ResourceRewardsDialog), ResourceRewardsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ResourceRewardsDialog.RewardItemWidget), ResourceRewardsDialogRewardItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(RewardItemWidget), RewardItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(UseDiamondDialog), UseDiamondDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ExchangeTroopsDetailDialog), ExchangeTroopsDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ExchangeTroopsDialog), ExchangeTroopsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ExchangeTroopsDialog.TroopDetail), ExchangeTroopsDialogTroopDetailWrap.__Register);
			    translator.DelayWrapLoader(typeof(ExchangeTroopsDialog.TroopSlotInfo), ExchangeTroopsDialogTroopSlotInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(AddFavoritesDialog), AddFavoritesDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FavoritesDialog), FavoritesDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FavoritesItemWidget), FavoritesItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortBuyTroopDialog), FortBuyTroopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortBuyTroopDialog.ResourceItem), FortBuyTroopDialogResourceItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortDialog), FortDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortDialog.SlotItem), FortDialogSlotItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortRecruitTroopDialog), FortRecruitTroopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(FortRecruitTroopDialog.ResourceItem), FortRecruitTroopDialogResourceItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(TeleportHeroDialog), TeleportHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TeleportHeroDialog.HeroListItem), TeleportHeroDialogHeroListItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(GetItemGuideDialog), GetItemGuideDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(GetItemGuideItemWidget), GetItemGuideItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroDetailDialog), HeroDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(EquipSkillDialog), EquipSkillDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(EquipSkillItemWidget), EquipSkillItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HelpDialog), HelpDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HelpDialog.HelpTitleItem), HelpDialogHelpTitleItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(HelpDialog.HelpCategoryItem), HelpDialogHelpCategoryItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroEquipmentCover), HeroEquipmentCoverWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroEquipmentCover.SlotItem), HeroEquipmentCoverSlotItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroEquipmentDialog), HeroEquipmentDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroEquipmentDialog.EquipmentItem), HeroEquipmentDialogEquipmentItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroInfoDialog), HeroInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroLevelUpDialog), HeroLevelUpDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroLevelUpDialog.CrystalInfo), HeroLevelUpDialogCrystalInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroMenuDialog), HeroMenuDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroPhaseUpgradeDialog), HeroPhaseUpgradeDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HeroPhaseUpgradeDialog.IconType), HeroPhaseUpgradeDialogIconTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(RecycleEquipDialog), RecycleEquipDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(RecycleEquipItemWidget), RecycleEquipItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(RecycleRewardItemWidget), RecycleRewardItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(SelectHeroUpgradeCellWidget), SelectHeroUpgradeCellWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(SelectHeroUpgradeDialog), SelectHeroUpgradeDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(UpgradeEquipmentDialog), UpgradeEquipmentDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(UpgradeEquipmentItemWidget), UpgradeEquipmentItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(UpgradeSkillDialog), UpgradeSkillDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(UpgradeSkillItemWidget), UpgradeSkillItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalAccelerationItemWidget), HospitalAccelerationItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalBuyResourcesDialog), HospitalBuyResourcesDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalDialog), HospitalDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalHeroAccelerationDialog), HospitalHeroAccelerationDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalHeroItemWidget), HospitalHeroItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalIncreaseItemWidget), HospitalIncreaseItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalTroopAccelerationDialog), HospitalTroopAccelerationDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalTroopDismissDialog), HospitalTroopDismissDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalTroopHealDialog), HospitalTroopHealDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalTroopHealingAllDialog), HospitalTroopHealingAllDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalTroopItemWidget), HospitalTroopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(HospitalTroopLimitIncreaseDialog), HospitalTroopLimitIncreaseDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ImmediatelyUpgradeDialog), ImmediatelyUpgradeDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryDialog), InventoryDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryDialog.TypeItem), InventoryDialogTypeItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryDialog.Resource), InventoryDialogResourceWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryItemListDialog), InventoryItemListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryItemListDialog.InventoryItem), InventoryItemListDialogInventoryItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryItemListDialog.Resource), InventoryItemListDialogResourceWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryUseItemsDialog), InventoryUseItemsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(InventoryUseSingleItemDialog), InventoryUseSingleItemDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TreasureMarketDialog), TreasureMarketDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TreasureMarketItemWidget), TreasureMarketItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(LoadingWidget), LoadingWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(AreaItemWidget), AreaItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ChangerServerDialog), ChangerServerDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ServerItemWidget), ServerItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(LoginWidget), LoginWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailAllianceInviteDialog), MailAllianceInviteDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailBattleDialog), MailBattleDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailBattleDialog.RewardItemUI), MailBattleDialogRewardItemUIWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailCastleLvUpDialog), MailCastleLvUpDialogWrap.__Register);
			    // MailCastleLvUpItemWIdget keeps its mixed capitalization in both the type and the
			    // wrapper name. C# identifiers are case-sensitive, so the wrapper must be spelled
			    // MailCastleLvUpItemWIdgetWrap exactly, and a type spelled with a lowercase i
			    // would be a different name. PeriodicActivityRankItemWIdget further down follows
			    // the same rule.
			    translator.DelayWrapLoader(typeof(MailCastleLvUpItemWIdget), MailCastleLvUpItemWIdgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailDeclareWarDialog), MailDeclareWarDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailGMDialog), MailGMDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailInfoDialog), MailInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailListDialog), MailListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailListItemWidget), MailListItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailMainDialog), MailMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailPickDialog), MailPickDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailRecipientItemWidget), MailRecipientItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailSelectRecipientsDialog), MailSelectRecipientsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailSpecialsGiftDialog), MailSpecialsGiftDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailSpyDialog), MailSpyDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailSpyHeroItemWidget), MailSpyHeroItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailTroopDieDialog), MailTroopDieDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailTroopDieDialog.TroopDBComparer), MailTroopDieDialogTroopDBComparerWrap.__Register);
			    translator.DelayWrapLoader(typeof(MailTroopDieItemWidget), MailTroopDieItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainAttackAffirmBoxWidget), MainAttackAffirmBoxWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainAttackDragonDialog), MainAttackDragonDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainAttackMonsterDialog), MainAttackMonsterDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainMessageBoxWidget), MainMessageBoxWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainSearchDialog), MainSearchDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainSearchDialog.SearchItem), MainSearchDialogSearchItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(MainWidget), MainWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(MessageBoxDialog), MessageBoxDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MineDialog), MineDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(DeclarationDetailDialog), DeclarationDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(DeclarationDetailItemWidget), DeclarationDetailItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(DeclarationDialog), DeclarationDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(DeclarationItemWidget), DeclarationItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(EditeMiracleCommentDialog), EditeMiracleCommentDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(EditeMiracleManifestoDialog), EditeMiracleManifestoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleWarDialog), MiracleWarDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleWarItemDialog), MiracleWarItemDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleWarMainDialog), MiracleWarMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleDialog), MiracleDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MiracleDialog.SlotItem), MiracleDialogSlotItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(MonsterDialog), MonsterDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(MonsterTroopItemWidget), MonsterTroopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(OpenTreasureChestDialog), OpenTreasureChestDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVEBattleResultDialog), PVEBattleResultDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVEBattleResultDialog.TeamItem), PVEBattleResultDialogTeamItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVEBattleResultDialog.HeroItem), PVEBattleResultDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVEFindNewSoldierDialog), PVEFindNewSoldierDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVEFindNewSoldierDialog.SoldierItemWidget), PVEFindNewSoldierDialogSoldierItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPAttackResultBase), PVPAttackResultBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPAttackResultBase.ResourceItem), PVPAttackResultBaseResourceItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPAttackResultBase.HeroItem), PVPAttackResultBaseHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleBase), PVPBattleBaseWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleBase.HeroItem), PVPBattleBaseHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleContinueDialog), PVPBattleContinueDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleContinueDialog.HeroItem), PVPBattleContinueDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleDetailDialog), PVPBattleDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleDetailDialog.TeamItem), PVPBattleDetailDialogTeamItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleResultListDialog), PVPBattleResultListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleResultListDialog.PVPBattleResultItemWidget), PVPBattleResultListDialogPVPBattleResultItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPBattleResultListDialog.HeroItem), PVPBattleResultListDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPSettledDialog), PVPSettledDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPSettledDialog.HeroItem), PVPSettledDialogHeroItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PVPTroopItemWidget), PVPTroopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityMainDialog), PeriodicActivityMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityMainDialog.ConditionItem), PeriodicActivityMainDialogConditionItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityMainDialog.StageReward), PeriodicActivityMainDialogStageRewardWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityRankItemWIdget), PeriodicActivityRankItemWIdgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityRewardDialog), PeriodicActivityRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityRewardDialog.PeriodicActRewardItem), PeriodicActivityRewardDialogPeriodicActRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PeriodicActivityRewardDialog.RewardItem), PeriodicActivityRewardDialogRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PlayerCastleInfo), PlayerCastleInfoWrap.__Register);
			    translator.DelayWrapLoader(typeof(PredicateBuildingLevelItem2Widget), PredicateBuildingLevelItem2WidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(PredicateResourceItem2Widget), PredicateResourceItem2WidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(PredicateTechnologyItem2Widget), PredicateTechnologyItem2WidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(QuickActionDialog), QuickActionDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(QuickActionDialog.HeroListItem), QuickActionDialogHeroListItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(QuickOutCityDialog), QuickOutCityDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(QuickOutCityDialog.HeroListItem), QuickOutCityDialogHeroListItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(CastleRankingListItemWidget), CastleRankingListItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(RankingListDialog), RankingListDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(RankingListDialog.AllianceRank), RankingListDialogAllianceRankWrap.__Register);
			    translator.DelayWrapLoader(typeof(RankingListDialog.CastleAndPowerRank), RankingListDialogCastleAndPowerRankWrap.__Register);
			    translator.DelayWrapLoader(typeof(RankingListDialog.RankType), RankingListDialogRankTypeWrap.__Register);
			    translator.DelayWrapLoader(typeof(RechangeSignatureDialog), RechangeSignatureDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ReplayWidget), ReplayWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ReplayWidget.ActorTip), ReplayWidgetActorTipWrap.__Register);
			    translator.DelayWrapLoader(typeof(ResourceInfoDialog), ResourceInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(SelectHeroItemWidget), SelectHeroItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShopBuyGoodsDialog), ShopBuyGoodsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShopDialog), ShopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShopDialog.ShopItemWidget), ShopDialogShopItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ShopDialog.ResourceItemWidget), ShopDialogResourceItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(SpyTroopDialog), SpyTroopDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(StageResultWidget), StageResultWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StageWidget), StageWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BeganStoryDialog), BeganStoryDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryTalkWidget), StoryTalkWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(StoryWidget), StoryWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(TacticTroopStatusWidget), TacticTroopStatusWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(TacticsDetailDialog), TacticsDetailDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TacticsDialog), TacticsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PhaseTaskDialog), PhaseTaskDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(PhaseTaskDialog.PhaseRewardItem), PhaseTaskDialogPhaseRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(PhaseTaskDialog.PhaseTaskItem), PhaseTaskDialogPhaseTaskItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskDialog), TaskDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskDialog.RedPointWidget), TaskDialogRedPointWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskDialog.RewardItem), TaskDialogRewardItemWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskGetRewardDialog), TaskGetRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskItemWidget), TaskItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(TaskRewardItemWidget), TaskRewardItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(BlackMarketDialog), BlackMarketDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(BlackMarketItemWidget), BlackMarketItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(GetHeroRewardDialog), GetHeroRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(GetHeroRewardWidget), GetHeroRewardWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(TavernBuyHeroDialog), TavernBuyHeroDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TavernBuyHeroTokenDialog), TavernBuyHeroTokenDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TavernMainDialog), TavernMainDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TavernRewardDialog), TavernRewardDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TavernTreatDialog), TavernTreatDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TeleportDialog), TeleportDialogWrap.__Register);
			    // Wrap is added even when the type name already ends in Wrap.
			    // TeleportDialog.FxWrap becomes TeleportDialogFxWrap, and adding Wrap gives the
			    // wrapper TeleportDialogFxWrapWrap.
			    translator.DelayWrapLoader(typeof(TeleportDialog.FxWrap), TeleportDialogFxWrapWrap.__Register);
			    translator.DelayWrapLoader(typeof(TileInfoWidget), TileInfoWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(ToSpecifiedPositionDialog), ToSpecifiedPositionDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TreasureChestInfoDialog), TreasureChestInfoDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(TreasureChestItemWidget), TreasureChestItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(TroopInfoItemWidget), TroopInfoItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(RechargeDialog), RechargeDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(RechargeItemWidget), RechargeItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(VipDialog), VipDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(VipDialog.VipData), VipDialogVipDataWrap.__Register);
			    translator.DelayWrapLoader(typeof(VipGiftItemWidget), VipGiftItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(VipInfoItemWidget), VipInfoItemWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(WorldMapDialog), WorldMapDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(WorldMapDialog.MiracleUI), WorldMapDialogMiracleUIWrap.__Register);
			    translator.DelayWrapLoader(typeof(WorldMapDialog.HeroUI), WorldMapDialogHeroUIWrap.__Register);
			    translator.DelayWrapLoader(typeof(WorldUseItemsCellWidget), WorldUseItemsCellWidgetWrap.__Register);
			    translator.DelayWrapLoader(typeof(WorldUseItemsDialog), WorldUseItemsDialogWrap.__Register);
			    translator.DelayWrapLoader(typeof(UIGuide), UIGuideWrap.__Register);
			    translator.DelayWrapLoader(typeof(EventDispacherExtension), EventDispacherExtensionWrap.__Register);
			    // XLua.LuaDLL.UnityEngineObjectExtention is written with its full namespace,
			    // although the code already sits inside namespace XLua. The wrapper name folds all
			    // three parts together into XLuaLuaDLLUnityEngineObjectExtentionWrap, following
			    // the same dot-dropping rule as the Unity and DG.Tweening entries.
			    translator.DelayWrapLoader(typeof(XLua.LuaDLL.UnityEngineObjectExtention), XLuaLuaDLLUnityEngineObjectExtentionWrap.__Register);
			    // PBHelper is the last loader. Everything after it in the callback registers
			    // interface bridges, which the translator keeps apart from the loaders. Adding a
			    // new type means adding a DelayWrapLoader line with the others and a matching
			    // wrapper class with a static __Register.
			    translator.DelayWrapLoader(typeof(PBHelper), PBHelperWrap.__Register);
				// AddInterfaceBridgeCreator maps an interface type to a factory. When Lua hands a
				// table to C# code that expects that interface, the translator uses the factory to
				// build an object that implements the interface and forwards its calls to the Lua
				// table. With System.Collections.IEnumerator mapped, a Lua table can stand
				// wherever C# takes an IEnumerator, such as MonoBehaviour.StartCoroutine.
				translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
				// Bridge factories follow the wrapper naming, with Bridge in place of Wrap and
				// __Create in place of __Register. Panda.AI.ProcessHandler drops its dots and
				// becomes PandaAIProcessHandlerBridge.__Create.
				translator.AddInterfaceBridgeCreator(typeof(Panda.AI.ProcessHandler), PandaAIProcessHandlerBridge.__Create);
				// Bridges are keyed by interface type just as loaders are keyed by type, so this
				// factory is used where C# expects LuaNotify.NotifyInterface. It is not used for
				// other interfaces that merely share method names with it.
				translator.AddInterfaceBridgeCreator(typeof(LuaNotify.NotifyInterface), LuaNotifyNotifyInterfaceBridge.__Create);
				// This call sits inside the same callback as the loaders and registers on that
				// environment's translator. Each LuaEnv therefore gets its own
				// IWidget.WidgetInterface bridge factory, just as it gets its own loaders.
				translator.AddInterfaceBridgeCreator(typeof(IWidget.WidgetInterface), IWidgetWidgetInterfaceBridge.__Create);
				// LuaManager.GameAppInterface is the last registration. Once this lambda returns,
				// the translator passed in holds every loader and bridge factory listed above, and
				// each LuaEnv created later repeats the whole list for its own translator.
				translator.AddInterfaceBridgeCreator(typeof(LuaManager.GameAppInterface), LuaManagerGameAppInterfaceBridge.__Create);
                
            });
        }
	}
}
