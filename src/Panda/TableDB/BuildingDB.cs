namespace Panda.TableDB
{
    /// <summary>
    /// A building's row; its id is the BuildingType.
    /// </summary>
    public class BuildingDB
    {
        public int id;
        /// <summary>
        /// The player level that opens the building; zero or less means always open.
        /// </summary>
        public int openLevel;
        /// <summary>
        /// The LanguageDB id of the building's name.
        /// </summary>
        public int name;

        public string Name
        {
            get { return LanguageDB.GetContentById(name); }
        }
    }
}
