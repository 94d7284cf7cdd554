/*
 * Reads each table's JSON file from a folder, parses it with LitJson into string-keyed rows, and
 * stores them under integer ids in the static TableDB<T> dictionaries. LoadTables resets both
 * counters, then loads every row class in a fixed sequence. Load<T> replaces a table's rows rather
 * than merging them, and it adds to the counters.
 */
using System.Collections.Generic;
using System.IO;
using LitJson;

namespace Panda.TableDB
{
    /// <summary>
    /// Loads the tables into TableDB. A table is the JSON file named after its row class, an
    /// object whose keys are the row ids and whose values are the rows.
    /// </summary>
    public static class DataManager
    {
        public static int TableCount { get; private set; }
        public static int RowCount { get; private set; }

        public static void LoadTables(string Folder)
        {
            // Resetting means the counters describe only this call: for example, two tables of 3
            // and 5 rows give TableCount 2 and RowCount 8.
            TableCount = 0;
            RowCount = 0;
            Load<LanguageDB>(Folder);
            Load<UIWidgetDB>(Folder);
            Load<HeroDB>(Folder);
            Load<TroopDB>(Folder);
            Load<BuffDB>(Folder);
            Load<BattleDB>(Folder);
            Load<BootCampDB>(Folder);
            Load<MissionDB>(Folder);
            Load<SceneDB>(Folder);
            Load<SkillDB>(Folder);
            Load<BuildingDB>(Folder);
            Load<HeroLvDB>(Folder);
            Load<HeroPhaseDB>(Folder);
            Load<AvatarModelDB>(Folder);
            Load<ItemParentDB>(Folder);
            Load<ItemTokenDB>(Folder);
            Load<SevenDaysDB>(Folder);
            Load<SevenDaysShopDB>(Folder);
            Load<SevenDaysCategoryDB>(Folder);
        }

        private static void Load<T>(string Folder)
        {
            string Text = File.ReadAllText(Path.Combine(Folder, typeof(T).Name + ".json"));
            Dictionary<string, T> Rows = JsonMapper.ToObject<Dictionary<string, T>>(Text);
            // The table is cleared before parsing, so if int.Parse throws on a non-numeric key,
            // the table stays partly filled and the counters skip it.
            TableDB<T>.Table.Clear();
            foreach (KeyValuePair<string, T> Row in Rows)
            {
                // Keys such as "7" and "07" both become id 7, and the later one wins, yet RowCount
                // still counts both.
                TableDB<T>.Table[int.Parse(Row.Key)] = Row.Value;
            }
            ++TableCount;
            RowCount += Rows.Count;
        }
    }
}
