/*
 * Shows frames per second from the last unscaled frame time, e.g. 0.02 s gives 50.
 */
using UnityEngine;

public class FPSCounter : MonoBehaviour
{
    private void OnGUI() { GUI.Label(new Rect(10, 430, 100, 20), $"FPS: {1f / Time.unscaledDeltaTime:0}"); }
}
