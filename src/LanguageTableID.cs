/// <summary>
/// Language ids named in code rather than as LanguageConstant values; they follow its last id.
/// </summary>
public enum LanguageTableID
{
    /// <summary>
    /// "Unlocks at level".
    /// </summary>
    LANGUAD_UNLOCK_LV = 3000,
    /// <summary>
    /// Two marks, a text and a number after it.
    /// </summary>
    LANGUAD_DFSDF = 3001,
}
