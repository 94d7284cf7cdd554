using System.Text.RegularExpressions;
using Panda.TableDB;

/// <summary>
/// A row of the language table: the text shown for one id.
/// </summary>
public class LanguageDB
{
    public string content;

    /// <summary>
    /// The text of Id, or an empty string where the table has none.
    /// </summary>
    public static string GetContentById(int Id)
    {
        LanguageDB Row;
        return TableDB<LanguageDB>.Table.TryGetValue(Id, out Row) ? Row.content : string.Empty;
    }

    /// <summary>
    /// The text of Id with its %s and %d marks filled by Args in order; a mark past the last
    /// argument stays as it is.
    /// </summary>
    public static string Format(LanguageTableID Id, params object[] Args)
    {
        int Next = 0;
        return Regex.Replace(GetContentById((int)Id), "%[sd]", Mark => Next < Args.Length ? Args[Next++].ToString() : Mark.Value);
    }
}
