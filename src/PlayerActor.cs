/// <summary>
/// Another player's actor; the game's files name only its type (in DelegateBridge's calls).
/// </summary>
public class PlayerActor
{
}
