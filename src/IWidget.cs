using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the dialogs and widgets. UIManager builds a widget's GameObject tree from its layout
/// and adds the widget to the root; Awake then runs InitializeComponents.
/// </summary>
public class IWidget : MonoBehaviour
{
    /// <summary>
    /// The click handlers of one child object, called when the child gets its OnClick.
    /// </summary>
    public class ClickSender
    {
        private Action handlers;

        public ClickSender(GameObject Target)
        {
            UIEventListener.Get(Target).onClick += Sender => OnClick();
        }

        public void AddClickHandler(Action Handler)
        {
            handlers += Handler;
        }

        public void ResetClickHandler()
        {
            handlers = null;
        }

        void OnClick()
        {
            if (handlers != null)
            {
                handlers();
            }
        }
    }

    protected bool bInitialized = false;
    protected object[] userData;
    protected Dictionary<string, ClickSender> senderMap = new Dictionary<string, ClickSender>();

    void Awake()
    {
        InitializeComponents();
    }

    protected virtual void InitializeComponents()
    {
    }

    public virtual void Show()
    {
        gameObject.SetActive(true);
        OnActive(true);
    }

    /// <summary>
    /// A hidden widget is destroyed, and the next ShowDialog builds it anew: the widgets set up
    /// once in InitializeComponents and let go of their parts when hidden (TacticsDialog
    /// releases its scene, BuildingInfoWidget stops listening to the clock).
    /// </summary>
    public virtual void Hidde()
    {
        gameObject.SetActive(false);
        OnActive(false);
        DestroyWidget();
    }

    protected virtual void OnActive(bool bActive)
    {
    }

    public virtual void DestroyWidget()
    {
        UIManager.Instance.RemoveWidget(this);
        PoolManager.Instance.ReleaseInstance(gameObject, false);
    }

    public virtual void SetUserData(object[] UserData)
    {
        userData = UserData;
    }

    public virtual void OnCloseButtonClicked()
    {
        Hidde();
    }

    /// <summary>
    /// Adds Handler to the clicks of the child named Name, found at any depth. Handlers add up
    /// until the sender's ResetClickHandler.
    /// </summary>
    protected void AddClickListener(string Name, Action Handler)
    {
        AddClickWithoutPlaySoundListener(Name, Handler);
    }

    /// <summary>
    /// The same as AddClickListener without the click sound; nothing here plays sound, so the two
    /// differ only in name.
    /// </summary>
    protected void AddClickWithoutPlaySoundListener(string Name, Action Handler)
    {
        ClickSender Sender;
        if (!senderMap.TryGetValue(Name, out Sender))
        {
            Transform Child = FindChild(transform, Name);
            if (Child == null)
            {
                LogUtility.Error(string.Format("{0} has no child {1}", name, Name));
                return;
            }
            Sender = new ClickSender(Child.gameObject);
            senderMap.Add(Name, Sender);
        }
        Sender.AddClickHandler(Handler);
    }

    static Transform FindChild(Transform Parent, string Name)
    {
        Transform Found = Parent.Find(Name);
        for (int i = 0; Found == null && i < Parent.childCount; ++i)
        {
            Found = FindChild(Parent.GetChild(i), Name);
        }
        return Found;
    }
}
