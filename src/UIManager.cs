using System;
using System.Collections.Generic;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// Opens the dialogs and widgets by id under the UI root, and shows the message boxes, hints and
/// the fog. A widget is built from the layout its UIWidgetDB row names and kept while it is open;
/// hiding destroys it, so its next ShowDialog builds it anew.
/// </summary>
public class UIManager : IManager
{
    public static UIManager Instance;

    /// <summary>
    /// The height the layouts are made for.
    /// </summary>
    private const float ManualHeight = 720f;

    private GameObject uiRoot;
    private GameObject fog;
    private GameObject background;
    private readonly List<Camera> cameras = new List<Camera>();
    private readonly Dictionary<int, IWidget> widgets = new Dictionary<int, IWidget>();

    /// <summary>
    /// Layout units a screen pixel is worth.
    /// </summary>
    public float PixelSizeAdjustment
    {
        get { return ManualHeight / Screen.height; }
    }

    /// <summary>
    /// Builds the UI root with camera 0 for the dialogs, camera 1 for the layer above them, the
    /// background and the fog.
    /// </summary>
    public bool Initialize()
    {
        uiRoot = new GameObject("UIRoot");
        foreach (string Name in new[] { "UICamera", "TopCamera" })
        {
            cameras.Add(AddChild(Name).AddComponent<Camera>());
        }
        background = AddChild("Background");
        fog = AddChild("Fog");
        fog.SetActive(false);
        return true;
    }

    public void Destroy()
    {
        foreach (IWidget Widget in new List<IWidget>(widgets.Values))
        {
            Widget.DestroyWidget();
        }
        cameras.Clear();
        UnityEngine.Object.Destroy(uiRoot);
    }

    public void ShowDialog(uint Id, Action<IWidget> Shown)
    {
        ShowDialog((int)Id, Shown);
    }

    /// <summary>
    /// Shows the widget of Id, building it first if it has not been, then calls Shown with it.
    /// An id without a row or layout is logged and Shown is not called.
    /// </summary>
    public void ShowDialog(int Id, Action<IWidget> Shown)
    {
        LoadWidget(Id, Widget => OnShown(Widget, Shown));
    }

    /// <summary>
    /// Passes the widget of Id to Loaded without showing it, building it hidden if it has not
    /// been, so that a caller can give it its data before its Show.
    /// </summary>
    public void LoadWidget(int Id, Action<IWidget> Loaded)
    {
        IWidget Widget;
        if (widgets.TryGetValue(Id, out Widget))
        {
            Loaded(Widget);
            return;
        }
        UIWidgetDB Row;
        if (!TableDB<UIWidgetDB>.Table.TryGetValue(Id, out Row))
        {
            LogUtility.Error("UIManager.ShowDialog : no widget " + Id);
            return;
        }
        PoolManager.Instance.GetInstanceAutoRelease(Row.prefab, (Prefab, Guid, Obj) =>
        {
            GameObject Root = Obj as GameObject;
            if (Root == null)
            {
                return;
            }
            Root.transform.SetParent(uiRoot.transform);
            Root.SetActive(false);
            Widget = (IWidget)Root.AddComponent(typeof(IWidget).Assembly.GetType(Row.script));
            widgets[Id] = Widget;
            Loaded(Widget);
        });
    }

    public IWidget GetWidget(int Id)
    {
        IWidget Widget;
        return widgets.TryGetValue(Id, out Widget) ? Widget : null;
    }

    public void RemoveWidget(IWidget Widget)
    {
        foreach (KeyValuePair<int, IWidget> Item in widgets)
        {
            if (Item.Value == Widget)
            {
                widgets.Remove(Item.Key);
                return;
            }
        }
    }

    /// <summary>
    /// A message box with one button; Confirm runs when it is clicked.
    /// </summary>
    public void ShowInformation(string Title, string Content, string ButtonText, Action Confirm)
    {
        ShowTwoButtonInformation(Title, Content, ButtonText, null, Confirm, null);
    }

    /// <summary>
    /// A message box with a confirm and a cancel button; a null CancelText leaves out the cancel.
    /// </summary>
    public void ShowTwoButtonInformation(string Title, string Content, string ConfirmText, string CancelText, Action Confirm, Action Cancel)
    {
        ShowDialog(WidgetID.MessageBoxDialog, Widget => ((MessageBoxDialog)Widget).SetInformation(Title, Content, ConfirmText, CancelText, Confirm, Cancel));
    }

    /// <summary>
    /// A short text that shows and fades by itself; here it goes to the log.
    /// </summary>
    public void ShowHint(string Text)
    {
        Debug.Log("Hint: " + Text);
    }

    public void ShowFog()
    {
        fog.SetActive(true);
    }

    public void HideFog()
    {
        fog.SetActive(false);
    }

    public void HideBackground()
    {
        background.SetActive(false);
    }

    public Camera GetCamera(int Index)
    {
        return Index >= 0 && Index < cameras.Count ? cameras[Index] : null;
    }

    void OnShown(IWidget Widget, Action<IWidget> Shown)
    {
        Widget.Show();
        if (Shown != null)
        {
            Shown(Widget);
        }
    }

    GameObject AddChild(string Name)
    {
        GameObject Child = new GameObject(Name);
        Child.transform.SetParent(uiRoot.transform);
        return Child;
    }
}
