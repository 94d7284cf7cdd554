using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// A label whose text may hold emoji codes, "#" and two digits ("#05" is the sprite "emoji_05").
/// SetText lays the text out in cells, a character or an emoji a cell, lines broken at '\n': the
/// label's text gets a space where an emoji goes, and the emoji's sprite, a child, is put on that
/// cell.
/// </summary>
public class UIEmojiLabel : UILabel
{
    /// <summary>
    /// The width and height of a cell.
    /// </summary>
    private const float CellSize = 20f;
    /// <summary>
    /// The time between two steps of an animated text.
    /// </summary>
    private const uint StepMilliseconds = 50;

    /// <summary>
    /// The cells the last text laid out takes: its widest line, and its lines.
    /// </summary>
    public static int MaxCoordX;
    public static int MaxCoordY;

    private readonly List<GameObject> emojis = new List<GameObject>();
    private int textVersion;

    /// <summary>
    /// With bAnimate the text shows ForceStep cells more (one when 0) each step.
    /// </summary>
    public void SetText(string Text, bool bAnimate = false, int ForceStep = 0)
    {
        Text = Text ?? string.Empty;
        foreach (GameObject Emoji in emojis)
        {
            Destroy(Emoji);
            Emoji.transform.SetParent(null);
        }
        emojis.Clear();
        StringBuilder Laid = new StringBuilder();
        int X = 0, Y = 0;
        MaxCoordX = 0;
        for (int i = 0; i < Text.Length; ++i)
        {
            if (Text[i] == '\n')
            {
                Laid.Append('\n');
                X = 0;
                ++Y;
                continue;
            }
            if (Text[i] == '#' && i + 2 < Text.Length && char.IsDigit(Text[i + 1]) && char.IsDigit(Text[i + 2]))
            {
                GameObject Emoji = new GameObject("Emoji");
                Emoji.AddComponent<UISprite>().spriteName = "emoji_" + Text.Substring(i + 1, 2);
                Emoji.transform.SetParent(transform);
                Emoji.transform.localPosition = new Vector3(X * CellSize, -Y * CellSize, 0f);
                emojis.Add(Emoji);
                Laid.Append(' ');
                i += 2;
            }
            else
            {
                Laid.Append(Text[i]);
            }
            MaxCoordX = Math.Max(MaxCoordX, ++X);
        }
        MaxCoordY = Text.Length == 0 ? 0 : Y + 1;
        Show(Laid.ToString(), bAnimate ? Math.Max(ForceStep, 1) : 0);
    }

    /// <summary>
    /// Shows Full at once (Step 0), or Step cells more each step; a newer text stops the old one.
    /// </summary>
    private void Show(string Full, int Step)
    {
        int Version = ++textVersion;
        if (Step == 0 || Full.Length == 0)
        {
            text = Full;
            return;
        }
        int Shown = 0;
        text = string.Empty;
        TimerScheduler.AddTimer(StepMilliseconds, (Full.Length - 1) / Step, () =>
        {
            if (Version == textVersion)
            {
                Shown = Math.Min(Shown + Step, Full.Length);
                text = Full.Substring(0, Shown);
            }
        });
    }
}
