namespace Panda.TableDB
{
    /// <summary>
    /// A row of the widget table: the layout a widget id is built from and the IWidget class
    /// added to it.
    /// </summary>
    public class UIWidgetDB
    {
        public string prefab;
        public string script;
    }
}
