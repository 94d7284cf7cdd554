/*
 * Technology categories are Base, valued 0, followed by five barracks kinds, so Count is 6.
 */
using UnityEngine;


/// <summary>
/// 科技类别
/// </summary>
public enum TechnologyClassify : byte
{
    Base,    
    DragonBarracks,
    HumanBarracks,
    NecropolisBarracks,
    LegendBarracks,
    DevilBarracks,

    Count,

}
