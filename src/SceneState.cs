public enum SceneState
{
    /// <summary>
    /// This is the only named value; casting any other int still gives a SceneState with no name.
    /// </summary>
    Teleport = 5, //传送动画
}
