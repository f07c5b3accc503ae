/// <summary>
/// Built with its own issue.
/// </summary>
public static class MultiplayerScene
{
    public static void Build()
    {
    }
}
