/*
 * Drives the main menu scene with text commands and reads back scene objects found by type.
 * Play.Start begins the run with its commands and returns the text the screen showed. Play.Then
 * sends more commands to the same run, so it depends on the state left by the earlier call. The
 * tests cover the menu buttons and scene changes, the player card, the male and female preview
 * with its per-slot rows, the preview animator timer, and the settings and error windows.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void ExitEndsTheGameThroughApplicationQuit()
    {
        // The "show" step comes before the click so the returned text lists the buttons; quitting
        // is checked through the HostControls flag, not through a scene.
        string shown = Play.Start("show", "click Exit");

        Assert.Contains("[Exit]", shown);
        Assert.True(HostControls.QuitRequested);
    }

    [Theory]
    [InlineData("Solo", Scenes.SoloGame)]
    [InlineData("Multiplayer", Scenes.Multiplayer)]
    [InlineData("Settings", Scenes.Settings)]
    public void MenuButtonsLoadTheirSceneAndBackReturnsToTheMenu(string button, string scene)
    {
        // Each case clicks one menu button and expects its scene, then Back must return to the
        // main menu scene.
        Play.Start($"click {button}");
        Assert.Equal(scene, SceneManager.GetActiveScene().name);

        Play.Then("click Back");

        Assert.Equal(Scenes.MainMenu, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PlayerCardShowsTheSavedNameAndLevel()
    {
        Assert.Contains("PlayerName: PlayerOne / Max Level: 1", Play.Start("show"));
    }

    [Fact]
    public void GenderButtonsSwitchModelAndTitleAndEachGenderKeepsItsSlots()
    {
        // The male character is edited before the switch to Female. The final asserts show that
        // each character keeps its own slot children, so the female does not wear the male's Long
        // Hair and Stubble.
        string shown = Play.Start("show", "click Next 2");
        CharacterPreview preview = Object.FindAnyObjectByType<CharacterPreview>();
        CharacterBase male = preview.maleCharacter, female = preview.femaleCharacter;
        Assert.Contains("Gender: Male", shown);
        Assert.True(male.model.activeSelf);
        Assert.False(female.model.activeSelf);

        shown = Play.Then("click Female", "click Next 3", "show");

        Assert.Contains("Gender: Female", shown);
        Assert.False(male.model.activeSelf);
        Assert.True(female.model.activeSelf);
        // An empty string means the slot object has no child, as produced by Worn.
        Assert.Equal(new[] { "Long Hair(Clone)", "Stubble(Clone)" }, new[] { Worn(male, 1), Worn(male, 2) });
        Assert.Equal(new[] { "", "Full Beard(Clone)" }, new[] { Worn(female, 1), Worn(female, 2) });
    }

    [Fact]
    public void RowsStepThroughTheirSlotOptionsWrapAndNeverApplyALockedOne()
    {
        // "Next n" steps rows[n - 1], so two clicks move the head row to Mohawk. Mohawk needs
        // level 5 while the saved max level is 1, so it is shown with its lock and reason, and the
        // worn hair stays Long Hair.
        Play.Start("click Next 2", "click Next 2");
        CustomizationElement[] rows = Object.FindObjectsOfType<CustomizationElement>();
        CharacterBase male = Object.FindAnyObjectByType<CharacterPreview>().maleCharacter;
        CustomizationElement head = rows[1], skin = rows[0];
        Assert.Equal(System.Enum.GetNames(typeof(Base.EquipSlotType)), rows.Select(r => r.title.text));
        Assert.Equal("Mohawk", head.value.text);
        Assert.True(head.lockedImage.gameObject.activeSelf);
        Assert.Equal("Required level: 5", head.lockReason.text);
        Assert.Equal("Long Hair(Clone)", Worn(male, 1));

        // A third Next lands on Short Hair, which has no lock and is applied at once; Prev then
        // steps back to Mohawk.
        Play.Then("click Next 2");
        Assert.Equal("Short Hair", head.value.text);
        Assert.False(head.lockedImage.gameObject.activeSelf);
        Assert.Equal("Short Hair(Clone)", Worn(male, 1));
        Play.Then("click Prev 2");
        Assert.Equal("Mohawk", head.value.text);

        Play.Then("click Next 1");

        // A skin option carries a colour, not a mesh. The row shows a colour swatch and hides its
        // value text, and the colour goes to the material of slot 0's SkinnedMeshRenderer.
        Color tan = Object.FindAnyObjectByType<CustomisationOptionsDB>().Customizations[0].customizationData[1].color;
        Assert.Equal(tan, skin.ColorPreview.color);
        Assert.False(skin.value.gameObject.activeSelf);
        Assert.Equal(tan, male.PreviewSlots[0].objectToEdit.GetComponent<SkinnedMeshRenderer>().material.color);
    }

    [Fact]
    public void SlotsWithoutAnObjectAVisualOrOptionsAreSkippedWithoutErrors()
    {
        Play.Start();
        CharacterBase male = Object.FindAnyObjectByType<CharacterPreview>().maleCharacter;
        var options = Object.FindAnyObjectByType<CustomisationOptionsDB>().Customizations;
        // Three gaps are made at once: slot 0 has no object, option 1 of rows[2] has no visual,
        // and rows[3] has no options. "Next 1" then hits the missing object, and "Next 3" picks
        // the option with no visual, so slot 2 stays empty.
        male.PreviewSlots[0].objectToEdit = null;
        options[2].customizationData[1].equipVisual = null;
        options[3].customizationData.Clear();

        Play.Then("click Next 1", "click Next 3");
        CustomizationElement mustache = Object.FindObjectsOfType<CustomizationElement>()[3];

        Assert.Empty(Play.Errors);
        Assert.Equal("", Worn(male, 2));
        Assert.Null(Record.Exception(() => mustache.InitData(Base.EquipSlotType.Mustashe)));
    }

    [Fact]
    public void PreviewAnimatorGetsGoTenSecondsAfterAwakeThenEveryMinute()
    {
        // Waiting 9.9 s is too little and 10.1 s is enough. After the trigger is reset, another
        // 59.8 s is too little and 60 s is enough.
        Play.Start("wait 9.9");
        Animator animator = Object.FindAnyObjectByType<CustomizationAnimations>().GetComponent<Animator>();
        Assert.False(animator.GetBool("go"));
        Play.Then("wait 0.2");
        Assert.True(animator.GetBool("go"));

        animator.ResetTrigger("go");
        Play.Then("wait 59.8");
        Assert.False(animator.GetBool("go"));
        Play.Then("wait 0.2");
        Assert.True(animator.GetBool("go"));
    }

    [Fact]
    public void SettingsWindowOpensShowsTheVolumeAndClosesOnlyAfterSave()
    {
        Assert.Contains("VolumeAmount: 75", Play.Start("click Settings", "click Open", "show"));
        SettingsController window = Object.FindAnyObjectByType<SettingsController>();
        // Setting the slider directly is an unsaved change. Close then raises the error instead of
        // hiding the window, and only OK, Save, Close hides it.
        window.volumeSlider.value = 30;

        string shown = Play.Then("click Close", "show");

        Assert.Contains("VolumeAmount: 30", shown);
        Assert.Contains("Title: Unsaved changes!", shown);
        Assert.Contains("Message: Save your changes, then you can close this window.", shown);
        Assert.True(window.gameObject.activeSelf);
        Play.Then("click OK", "click Save", "click Close");
        Assert.False(window.gameObject.activeSelf);
    }

    /// <summary>
    /// The expected order is 3 while the settings window is still open and unsaved, and 1 after
    /// that window has been saved and closed.
    /// </summary>
    [Theory]
    [InlineData(3)]
    [InlineData(1, "click Save", "click Close")]
    public void ShowErrorRaisesItsCanvasOneAboveTheHighestAndOkHidesIt(int order, params string[] before)
    {
        Play.Start("click Settings", "click Open");
        ErrorWindow error = Object.FindAnyObjectByType<SettingsController>().errorWindow;
        Play.Then(before);

        // ShowError is called directly rather than through a click, then "show" captures its text
        // before OK hides it.
        error.ShowError("Oops", "Something went wrong.");
        string shown = Play.Then("show", "click OK");

        Assert.Contains("Title: Oops", shown);
        Assert.Contains("Message: Something went wrong.", shown);
        Assert.Equal(order, error.canvas.sortingOrder);
        Assert.False(error.gameObject.activeSelf);
    }

    /// <summary>
    /// Joins the child names under a slot's object with ", ", and gives "" when the slot has none.
    /// </summary>
    static string Worn(CharacterBase character, int slot)
    {
        return string.Join(", ", character.PreviewSlots[slot].objectToEdit.transform.Cast<Transform>().Select(t => t.name));
    }
}
