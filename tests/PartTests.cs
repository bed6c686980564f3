/*
 * Checks the part actions of the Game component on four scene parts: selection, hide, fade,
 * isolate, hide-others, fade-others, body-system isolation and the resets. AssertShown compares
 * each part's active state against the names it is given, so a part left out of the list must be
 * hidden. In the asserted knmaterial values, 0 goes with a part shown normally, 1 with a faded
 * part and 3 with a hidden part.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PartTests : SceneTest
{
    static readonly string[] Parts = { "Stomach", "Liver", "Small Intestine", "LeftArm" };

    static knowobjects Know(string name)
    {
        return Get<knowobjects>(name);
    }

    static void AssertShown(params string[] shown)
    {
        foreach (string part in Parts)
        {
            Assert.Equal(Array.IndexOf(shown, part) >= 0, Active(part));
        }
    }

    [Fact]
    public void SelectingAPartShowsItsTitleDescriptionAndHighlight()
    {
        Game.setobjdetails("Liver");

        Assert.Equal("Liver", Get<Text>("Objectname").text);
        Assert.Equal("The liver makes bile and stores glycogen.", Get<Text>("Description").text);
        Assert.Equal("Selected", Get<Renderer>("Liver").material.name);

        // After this call the title and Objid still match Liver, so the earlier selection is
        // expected to stay in place.
        Game.setobjdetails("Spleen");
        Assert.Equal("Liver", Get<Text>("Objectname").text);
        Assert.Equal(1, Game.Objid);
    }

    [Fact]
    public void ThePartNameIsSpokenOnlyWhenNameAudioIsOn()
    {
        // The spoken names are captured from console output. The old writer is restored in
        // finally, so a failing call still leaves later output going to the console.
        TextWriter console = Console.Out;
        StringWriter said = new StringWriter();
        Console.SetOut(said);
        try
        {
            // Liver is selected while Audio_objectname is still off, so its quoted name must not
            // appear.
            Game.setobjdetails("Liver");
            Get<TTSDemoSceneManager>("Canvas").Audio_objectname = true;
            Game.setobjdetails("Stomach");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.DoesNotContain("\"Liver\"", said.ToString());
        Assert.Contains("speaking \"Stomach\"", said.ToString());
    }

    [Fact]
    public void HideTogglesTheSelectedPart()
    {
        Game.setobjdetails("Liver");
        Game.hide();
        Assert.False(Active("Liver"));
        Assert.Equal(3, Know("Liver").knmaterial);

        Game.hide();
        Assert.True(Active("Liver"));
        Assert.Equal(0, Know("Liver").knmaterial);

        // A hidden part selected again by name comes back faded and clickable.
        Game.hide();
        Game.setobjdetails("Liver");
        Assert.True(Active("Liver"));
        Assert.True(Get<MeshCollider>("Liver").enabled);
        Assert.Equal(1, Know("Liver").knmaterial);
    }

    [Fact]
    public void FadeTogglesTheSelectedPart()
    {
        Game.setobjdetails("Liver");
        Game.fadeobj();
        Assert.Equal("Liver faded", Get<Renderer>("Liver").sharedMaterial.name);
        Assert.Equal(1, Know("Liver").knmaterial);

        Game.fadeobj();
        Assert.Equal("Liver normal", Get<Renderer>("Liver").sharedMaterial.name);
    }

    [Fact]
    public void IsolateShowsOnlyThePartAndMovesTheCameraToIt()
    {
        Game.setobjdetails("Liver");
        Game.kisole();
        // One frame is run before the camera target is checked and before the view changer is
        // expected to have stopped moving.
        Engine.Frame(Step);
        AssertShown("Liver");
        Assert.Equal("Liver", CameraTarget());
        Assert.False(Get<SmoothOrbitViewchanger>("Liver").moving);

        Game.kisole();
        AssertShown(Parts);
    }

    [Fact]
    public void HideOthersAndFadeOthersToggleEveryOtherPart()
    {
        Game.setobjdetails("Liver");
        Game.hideother();
        AssertShown("Liver");
        Game.hideother();
        AssertShown(Parts);

        // Fade others fades the unselected parts, checked through Stomach's knmaterial and
        // LeftArm's material, and leaves the selected Liver at 0.
        Game.fadeeother();
        Assert.Equal(1, Know("Stomach").knmaterial);
        Assert.Equal("LeftArm faded", Get<Renderer>("LeftArm").sharedMaterial.name);
        Assert.Equal(0, Know("Liver").knmaterial);
        Game.fadeeother();
        Assert.Equal(0, Know("Stomach").knmaterial);
    }

    [Fact]
    public void NoPartActionWorksWithNoPartSelected()
    {
        // A fresh scene has no selected part, so none of these four calls may change anything.
        Game.hide();
        Game.fadeobj();
        Game.hideother();
        Game.fadeeother();

        AssertShown(Parts);
        foreach (string part in Parts)
        {
            Assert.Equal(0, Know(part).knmaterial);
        }
    }

    [Fact]
    public void ABodySystemIsolatesItsPartsAndASecondPressRestores()
    {
        // With the panel title left as built, the parts of this system are Stomach, Liver and
        // Small Intestine.
        Game.isparectselectfun();
        AssertShown("Stomach", "Liver", "Small Intestine");

        Game.isparectselectfun();
        AssertShown(Parts);
    }

    [Fact]
    public void TheMuscleSystemAlwaysIsolatesAndCyclesItsLayerButton()
    {
        Find("Muscle layer").SetActive(true);
        Game.hide();
        Assert.True(Get<layer_show_hide>("Brainl_img_ (1)").status);

        // The system is chosen by the panel title text. For the muscle system, a second press
        // isolates LeftArm again instead of restoring the other parts.
        Get<Text>("panentnametxt").text = "Muscle System";
        Game.isparectselectfun();
        AssertShown("LeftArm");
        Assert.False(Get<layer_show_hide>("Brainl_img_ (1)").status);
        Assert.False(Active("Muscle layer"));

        Game.isparectselectfun();
        AssertShown("LeftArm");
    }

    [Fact]
    public void EachResetLeavesItsOwnPartsShown()
    {
        Game.setobjdetails("Liver");
        Game.hide();
        // This reset brings nothing back into view: the hidden Liver stays hidden, and only its
        // knmaterial returns to 0.
        Game.refresh_for_search();
        Assert.False(Active("Liver"));
        Assert.Equal(0, Know("Liver").knmaterial);

        Game.refreshsearch();
        AssertShown(Parts);
        Assert.Null(Get<SmoothOrbitCam>("CameraSystem").target);

        Game.viewclickDeactive();
        AssertShown();

        Game.refresh();
        AssertShown(Parts);
        Assert.Equal("G_isolet (1)", CameraTarget());
    }
}
