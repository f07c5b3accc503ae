using UnityEngine;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void ExitEndsTheGameThroughApplicationQuit()
    {
        string shown = Play.Start("show", "click Exit");

        Assert.Contains("[Exit]", shown);
        Assert.True(HostControls.QuitRequested);
    }
}
