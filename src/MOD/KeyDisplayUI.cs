/*
 * Lists every key code held this pass, each followed by a space, e.g. "W ".
 */
using UnityEngine;

public class KeyDisplayUI : MonoBehaviour
{
    private void OnGUI()
    {
        var text = "";
        foreach (KeyCode key in System.Enum.GetValues(typeof(KeyCode))) if (Input.GetKey(key)) text += key + " ";
        GUI.Label(new Rect(10, 400, 300, 20), text);
    }
}
