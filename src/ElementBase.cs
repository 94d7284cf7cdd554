/// <summary>
/// An element of the world map; the game's files name only its type (in DelegateBridge's calls).
/// </summary>
public class ElementBase
{
}
