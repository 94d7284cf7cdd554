/*
 * Server statuses numbered 1 to 5, so the default zero matches none of them.
 */
using UnityEngine;

public enum ServerType
{
    Hot = 1,
    Normal = 2,
    Close = 3,
    Maintain = 4,
    Recommend = 5,
}
