public enum PredicateWidgetType : byte
{
    /// <summary>
    /// Resource is 0, so a zero-filled entry reads as a single Resource predicate.
    /// </summary>
    Resource = 0,       //资源
    Resources = 1,      //全部资源
    BuildingLevel = 2,  //建筑物需求
    Technology = 3,     //科技
    Task    = 4 ,       //任务
    IsJoinUnion = 5,    //是否加入联盟
}
