/*
 * Fills a message box with one or two buttons. InitializeComponents finds the labels once and
 * wires both buttons, SetInformation sets the texts and the callbacks for the next click, and a
 * click hides the box before calling the stored callback.
 */
using System;
using UnityEngine;

/// <summary>
/// The message box of UIManager.ShowInformation and ShowTwoButtonInformation. Its text is also
/// written to the log; a click on a button hides the box, then runs that button's callback.
/// </summary>
public class MessageBoxDialog : IWidget
{
    UILabel titleLabel;
    UILabel contentLabel;
    UILabel confirmLabel;
    UILabel cancelLabel;
    /// <summary>
    /// The click listeners read these fields when a button is clicked, so each SetInformation call
    /// replaces both buttons' callbacks.
    /// </summary>
    Action onConfirm;
    Action onCancel;

    protected override void InitializeComponents()
    {
        if (!bInitialized)
        {
            base.InitializeComponents();
            titleLabel = transform.Find("Lab_Title").GetComponent<UILabel>();
            contentLabel = transform.Find("Lab_Content").GetComponent<UILabel>();
            confirmLabel = transform.Find("Btn_Confirm/Lab_C2").GetComponent<UILabel>();
            cancelLabel = transform.Find("Btn_Cancel/Lab_C2").GetComponent<UILabel>();
            AddClickListener("Btn_Confirm", () => Close(onConfirm));
            AddClickListener("Btn_Cancel", () => Close(onCancel));
            bInitialized = true;
        }
    }

    /// <summary>
    /// InitializeComponents must run first, since the labels are null until then. A null CancelText
    /// hides the cancel button (the label's parent), leaving one button. For example, Title "A",
    /// Content "B" and ConfirmText "OK" log "Message box: A | B [OK]".
    /// </summary>
    public void SetInformation(string Title, string Content, string ConfirmText, string CancelText, Action Confirm, Action Cancel)
    {
        titleLabel.text = Title;
        contentLabel.text = Content;
        confirmLabel.text = ConfirmText;
        cancelLabel.text = CancelText ?? string.Empty;
        cancelLabel.transform.parent.gameObject.SetActive(CancelText != null);
        onConfirm = Confirm;
        onCancel = Cancel;
        Debug.Log(string.Format("Message box: {0} | {1} [{2}]{3}", Title, Content, ConfirmText, CancelText == null ? string.Empty : " [" + CancelText + "]"));
    }

    void Close(Action Callback)
    {
        // The box is hidden before the callback runs.
        Hidde();
        if (Callback != null)
        {
            Callback();
        }
    }
}
