/// <summary>
/// Skips the game's startup splash through its startup controller.
/// </summary>
public static class HumanAI
{
    public static void YanChiQiDongHuaMian() { StartupExperienceController.SkipStartupExperience(); }
}
