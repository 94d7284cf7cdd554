using System;
using UnityEngine;

/// <summary>
/// Asks how many soldiers of the selected troop go to a new troop: the add and reduce buttons
/// choose from 1 to all, and confirm asks the tactics dialog to split.
/// </summary>
public class TacticsDetailDialog : IWidget
{
    UILabel numLabel;
    TacticsTile tile;
    TacticsDialog dialog;
    int number;

    protected override void InitializeComponents()
    {
        if (!bInitialized)
        {
            base.InitializeComponents();
            numLabel = transform.Find("Lab_Num").GetComponent<UILabel>();
            AddClickListener("Btn_Reduce", () => SetNumber(number - 1));
            AddClickListener("Btn_Add", () => SetNumber(number + 1));
            AddClickListener("Btn_Confirm", Confirm);
            AddClickWithoutPlaySoundListener("Btn_Close", OnCloseButtonClicked);
            bInitialized = true;
        }
    }

    /// <summary>
    /// Starts at half of the troop on Tile.
    /// </summary>
    public void SetTroopInfo(TacticsTile Tile, TacticsDialog Dialog)
    {
        tile = Tile;
        dialog = Dialog;
        SetNumber(Tile.Num / 2);
    }

    void SetNumber(int Number)
    {
        number = Math.Max(1, Math.Min(Number, tile.Num));
        numLabel.text = number.ToString();
    }

    /// <summary>
    /// Closes once the dialog has split; a refused split leaves it open.
    /// </summary>
    void Confirm()
    {
        if (dialog.SplitTroop(number, tile.Model.name, number == tile.Num))
        {
            Hidde();
        }
    }
}
