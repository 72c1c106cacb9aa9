/*
 * Draws a dot per human, offset from (600,100) by its x and negated z.
 */
using UnityEngine;

public class MiniMap : MonoBehaviour
{
    private void OnGUI()
    {
        foreach (var human in Human.all) GUI.Label(new Rect(600 + human.transform.position.x, 100 - human.transform.position.z, 20, 20), "●");
    }
}
