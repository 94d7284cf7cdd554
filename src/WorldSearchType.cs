/// <summary>
/// Two world search targets: Hero is 0, Castle is 1.
/// </summary>
public enum WorldSearchType : byte
{
    Hero,
    Castle
}
