/// <summary>
/// Holds the startup-splash setting that UI_Main's toggle reads and writes.
/// </summary>
public class UI_SheZhi
{
    public static bool quchuqidonghuamian;
}
