/// <summary>
/// Task categories numbered 0 to 3, so Count is 4.
/// </summary>
public enum TaskType : byte 
{
    City = 0,
    Hero = 1,
    Troop = 2,
    Map = 3,

    Count
}
