/*
 * Gates the mod's features behind a version check. Awake starts the CheckVersion coroutine, and
 * each Update reads the static flags KeYong, newBanBenHao, downOK, downNO and QiangZhiGengXin to
 * set YanZheng_OK and the status text YanZheng_Str. Once YanZheng_OK is true, the first frame
 * attaches the UI components to the NetGame object, and every frame after that drives YxBase and
 * DllUpdate. Separately from that gate, a server pulls any human that falls too low back to the
 * first human.
 */
using Multiplayer;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class YxMod : MonoBehaviour
{
    public static bool YxModServer = false;

    public static bool KeJiQuanXian = false;

    public static int fenshen_cam;

    /// <summary>
    /// Compared with newBanBenHao by exact float equality, so only an identical value passes the
    /// check without a download result.
    /// </summary>
    public static float LocalVersion = 2.7f;

    public static bool YanZheng_OK;

    public static string YanZheng_Str = "";

    public static bool KeYong;

    public static float newBanBenHao;

    public static bool QiangZhiGengXin;

    public static string dllurl;
    
    public static bool downOK = false;

    public static bool downNO = false;

    public static long dllSize;

    public static bool dllSizeOK = false;

    public static bool One;

    private static bool hasRun = false;

    public static string SteamIdyo;

    /// <summary>
    /// Returns the text after the first startMarker up to the next endMarker, or "" if either
    /// marker is missing; for "a[xy]b" with "[" and "]", num becomes 2 and num2 is 4, giving "xy".
    /// </summary>
    private static string SubstringBetween(string source, string startMarker, string endMarker)
    {
        int num = source.IndexOf(startMarker);
        if (num == -1) return "";
        num += startMarker.Length;
        int num2 = source.IndexOf(endMarker, num);
        if (num2 == -1) return "";
        return source.Substring(num, num2 - num);
    }

    private bool GetHuman_Ont;

    private void Awake() { StartCoroutine(CheckVersion()); }

    private void Start()
    {

    }

    public void Update()
    {
        
        if (Multiplayer.NetGame.isServer) for (int i = 0; i <= Human.all.Count - 1; i++) near(Human.all[i]);
        // Update stays in this branch until YanZheng_OK is set; if KeYong is true but neither
        // download flag is set yet, nothing changes and the check repeats next frame.
        if (YanZheng_OK == false)
        {
            if (KeYong == true)
            {
                if (newBanBenHao == LocalVersion)
                {
                    YanZheng_Str = "";
                    YanZheng_OK = true;
                    return;
                }
                if (downOK == true)
                {
                    // A forced update keeps the mod locked after the download, while an optional
                    // one shows the message but enables features.
                    if (QiangZhiGengXin == true)
                    {
                        YanZheng_Str = $"dll 已下载：\n需重启游戏\n新版本：{newBanBenHao}";
                        YanZheng_OK = false;
                    }
                    else
                    {
                        YanZheng_Str = $"dll 已下载：\n需重启游戏\n新版本：{newBanBenHao}";
                        YanZheng_OK = true;
                    }
                }
                else if (downNO == true)
                {
                    if (QiangZhiGengXin == true)
                    {
                        YanZheng_Str = $"dll 下载失败：\n请确认网络连接\n新版本：{newBanBenHao}";
                        YanZheng_OK = false;
                    }
                    else
                    {
                        YanZheng_Str = $"dll 下载失败：\n请确认网络连接\n新版本：{newBanBenHao}";
                        YanZheng_OK = true;
                    }                        
                }
            }
            else
            {
                YanZheng_OK = false;
            }
        }
        else
        {
            // This branch runs every frame after validation, so One ensures the four components
            // are added only once.
            if (One == false)
            {
                One = true;
                Multiplayer.NetGame.instance.gameObject.AddComponent<UI_Main>();
                Multiplayer.NetGame.instance.gameObject.AddComponent<KeyDisplayUI>();
                Multiplayer.NetGame.instance.gameObject.AddComponent<MiniMap>();
                Multiplayer.NetGame.instance.gameObject.AddComponent<FPSCounter>();
            }
            if(UI_SheZhi.quchuqidonghuamian) HumanAI.YanChiQiDongHuaMian();
            YxBase.Awake();
            DllUpdate.Update(this);
            

            if (Multiplayer.NetGame.isLocal == true) UI_CaiDan.ZhenJiaTiChu = false;
            if (Multiplayer.NetGame.isLocal == true || Multiplayer.NetGame.isServer == true)
            {
                YxModServer = false;
                KeJiQuanXian = false;
            }
            if (Multiplayer.NetGame.isClient == true)
            {
                // The catch swallows errors such as an empty players list before the local human
                // exists.
                try { Multiplayer.NetGame.instance.local.players[0].human.isClient = true; } catch { }
            } 
        }
    }

    /// <summary>
    /// Any human below y = -100 is moved to the position of Human.all[0].
    /// </summary>
    private void near(Human human) { if (human.transform.position.y < -100) human.transform.position = Human.all[0].transform.position; }
}
