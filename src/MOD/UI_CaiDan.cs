/// <summary>
/// Holds the static flag ZhenJiaTiChu, shared process-wide and false by default.
/// </summary>
public class UI_CaiDan
{
    public static bool ZhenJiaTiChu;
}
