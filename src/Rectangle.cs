/// <summary>
/// The rectangle of the world map that an IHasRect item takes up. Nothing reads its sides yet.
/// </summary>
public class Rectangle
{
}
