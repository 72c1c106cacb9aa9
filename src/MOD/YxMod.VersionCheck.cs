/*
 * Downloads the text at GengXinUrl, copies its BanBen, QiangZhi, dll and KeYong entries into
 * YxMod's fields, then asks DllUpdate to act.
 */
using System.Collections;
using System.Net;

public partial class YxMod
{
    public static string GengXinUrl = "YxMod.txt";

    private IEnumerator CheckVersion()
    {
        var t = new WebClient().DownloadStringTaskAsync(GengXinUrl);
        while (!t.IsCompleted) yield return null;
        if (t.IsFaulted) yield break;
        // Invariant culture keeps "2.8" meaning 2.8 under comma-decimal cultures like de-DE.
        newBanBenHao = float.Parse(SubstringBetween(t.Result, "BanBen=", ";"), System.Globalization.CultureInfo.InvariantCulture);
        QiangZhiGengXin = SubstringBetween(t.Result, "QiangZhi=", ";") == "1";
        dllurl = SubstringBetween(t.Result, "dll=", ";");
        KeYong = SubstringBetween(t.Result, "KeYong=", ";") == "1";
        DllUpdate.Update(this);
    }
}
