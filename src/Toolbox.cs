/*
 * Static helpers: a hex colour parser and an in-place random shuffle for lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Toolbox
{
    /// <summary>
    /// Reads a colour written as "#RRGGBB"; its alpha is 1.
    /// </summary>
    public static Color makeColor(string pHex)
    {
        // Example: "#FF8000" parses to 0xFF8000, giving r 1, g 128/255 and b 0; the first
        // character is skipped unread.
        int rgb = Convert.ToInt32(pHex.Substring(1), 16);
        return new Color((rgb >> 16 & 255) / 255f, (rgb >> 8 & 255) / 255f, (rgb & 255) / 255f, 1f);
    }

    public static void Shuffle<T>(this List<T> pList)
    {
        // Fisher–Yates: each position from the end swaps with a random one at or before it; lists
        // of zero or one item stay as they are.
        for (int i = pList.Count - 1; i > 0; i--)
        {
            int j = Random.Shared.Next(i + 1);
            (pList[i], pList[j]) = (pList[j], pList[i]);
        }
    }
}
