/// <summary>
/// Built with its own issue.
/// </summary>
public static class MapScene
{
    public static void Build()
    {
    }
}
