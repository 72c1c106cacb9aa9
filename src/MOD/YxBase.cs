/*
 * Keeps the game running while its window is unfocused, set during Awake.
 */
using UnityEngine;

public static class YxBase
{
    public static void Awake() { Application.runInBackground = true; }
}
