/// <summary>
/// Built with its own issue.
/// </summary>
public static class SoloGameScene
{
    public static void Build()
    {
    }
}
