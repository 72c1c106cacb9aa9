/*
 * Downloads the DLL at dllurl into the mod assembly's folder when the version check marks it
 * usable and unlike the local version.
 */
using System.Collections;
using System.Net;
using UnityEngine;

public static class DllUpdate
{
    public static void Update(MonoBehaviour mod) { if (YxMod.KeYong && YxMod.newBanBenHao != YxMod.LocalVersion && !YxMod.downOK && !YxMod.downNO) mod.StartCoroutine(Down()); }

    private static IEnumerator Down()
    {
        var t = new WebClient().DownloadFileTaskAsync(YxMod.dllurl, Path.Combine(Path.GetDirectoryName(typeof(YxMod).Assembly.Location), Path.GetFileName(YxMod.dllurl)));
        while (!t.IsCompleted) yield return null;
        // Either flag blocks later downloads, so a failure is never retried.
        YxMod.downNO = t.IsFaulted;
        YxMod.downOK = !t.IsFaulted;
    }
}
