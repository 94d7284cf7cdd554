/// <summary>
/// Sends the camera to a building of the city. Param is the building's position "x_z", as for
/// CameraJumpAction; for example, "goto=12.5_-3".
/// </summary>
public class TracktoBuildingAction : CameraJumpAction
{
    public TracktoBuildingAction(string Param)
        : base(Param)
    {
    }
}
