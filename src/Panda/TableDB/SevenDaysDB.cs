using System.Collections.Generic;

namespace Panda.TableDB
{
    /// <summary>
    /// A task of the seven-day event, by id: the day it opens, its tab and its rewards.
    /// </summary>
    public class SevenDaysDB
    {
        public static string fileName = "SevenDaysDB";

        /// <summary>
        /// The LanguageDB id of the task's text.
        /// </summary>
        public int name;
        /// <summary>
        /// The tab of the day it is listed under, 0 to 3 (SevenDaysCategoryDB).
        /// </summary>
        public int category;
        /// <summary>
        /// The count the task must reach.
        /// </summary>
        public int progress;
        /// <summary>
        /// The items given, ItemParentDB ids, with their numbers in rewardNumberList.
        /// </summary>
        public List<int> rewardIdList;
        public List<int> rewardNumberList;
        /// <summary>
        /// Whether the task has a button that goes where it is done, led by guide.
        /// </summary>
        public bool bGoto;
        public UIGuideType guide;
        /// <summary>
        /// The task's place in its tab.
        /// </summary>
        public int order;
        /// <summary>
        /// The day of the server on which the task opens, from 1.
        /// </summary>
        public int openDay;
        /// <summary>
        /// The resources given, an amount for each TreasureType in order.
        /// </summary>
        public List<int> treasureList;
        /// <summary>
        /// The numbers put into the task's text.
        /// </summary>
        public List<int> displayArgs;

        public string Name
        {
            get { return LanguageDB.GetContentById(name); }
        }

        /// <summary>
        /// The tasks that open on day ServerDay, in their order.
        /// </summary>
        public static List<SevenDaysDB> GetServerDayDB(int ServerDay)
        {
            List<SevenDaysDB> Rows = new List<SevenDaysDB>();
            foreach (SevenDaysDB Row in TableDB<SevenDaysDB>.Table.Values)
            {
                if (Row.openDay == ServerDay)
                {
                    Rows.Add(Row);
                }
            }
            Rows.Sort((A, B) => A.order.CompareTo(B.order));
            return Rows;
        }
    }

    /// <summary>
    /// A good of the seven-day shop, by id.
    /// </summary>
    public class SevenDaysShopDB
    {
        public static string fileName = "SevenDaysShopDB";

        /// <summary>
        /// The LanguageDB id of the good's name.
        /// </summary>
        public int name;
        /// <summary>
        /// The price before and during the event, in diamonds.
        /// </summary>
        public int price;
        public int newPrice;
        /// <summary>
        /// The items it holds, ItemParentDB ids.
        /// </summary>
        public List<int> items;

        public string Name
        {
            get { return LanguageDB.GetContentById(name); }
        }
    }

    /// <summary>
    /// The names of a day's four task tabs, by day of the server.
    /// </summary>
    public class SevenDaysCategoryDB
    {
        public static string fileName = "SevenDaysCategoryDB";

        /// <summary>
        /// The LanguageDB ids of the tabs' names.
        /// </summary>
        public int c0;
        public int c1;
        public int c2;
        public int c3;

        public string C0
        {
            get { return LanguageDB.GetContentById(c0); }
        }

        public string C1
        {
            get { return LanguageDB.GetContentById(c1); }
        }

        public string C2
        {
            get { return LanguageDB.GetContentById(c2); }
        }

        public string C3
        {
            get { return LanguageDB.GetContentById(c3); }
        }

        /// <summary>
        /// The name of tab C (0 to 3) on day ServerDay; empty where the day has no tabs.
        /// </summary>
        public static string GetCategoryName(int ServerDay, int C)
        {
            SevenDaysCategoryDB Row;
            if (!TableDB<SevenDaysCategoryDB>.Table.TryGetValue(ServerDay, out Row))
            {
                return string.Empty;
            }
            return new[] { Row.C0, Row.C1, Row.C2, Row.C3 }[C];
        }
    }
}
