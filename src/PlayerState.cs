/*
 * Player state bits, where assistanceable occupies the lowest bit, value 1.
 */
using UnityEngine;


public enum PlayerState
{
    //bit
    assistanceable = 1,
}
