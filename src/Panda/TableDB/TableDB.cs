using System.Collections.Generic;

namespace Panda.TableDB
{
    /// <summary>
    /// The rows of one table by id, filled by DataManager at start.
    /// </summary>
    public static class TableDB<T>
    {
        public static Dictionary<int, T> Table = new Dictionary<int, T>();
    }
}
