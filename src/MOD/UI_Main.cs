/*
 * Shows the verification text and a toggle bound to UI_SheZhi.quchuqidonghuamian, writing its
 * returned value back.
 */
using UnityEngine;

public class UI_Main : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 300, 60), YxMod.YanZheng_Str);
        UI_SheZhi.quchuqidonghuamian = GUI.Toggle(new Rect(10, 70, 200, 20), UI_SheZhi.quchuqidonghuamian, "去除启动画面");
    }
}
