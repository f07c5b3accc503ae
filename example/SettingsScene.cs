/// <summary>
/// Built with its own issue.
/// </summary>
public static class SettingsScene
{
    public static void Build()
    {
    }
}
