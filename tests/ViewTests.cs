/*
 * Checks the View_select views and the colour-model and animation panels on a freshly built scene.
 * Each view is judged by the panel title, the cut that touchman works on, which entry of
 * CUTS_GAMAMEOBJECT is active, the camera target and the slide state of menus and panels.
 * AssertOnlyCut reads activeSelf, so it checks each cut's own flag whatever its parents' state.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ViewTests : SceneTest
{
    static void AssertOnlyCut(int shown)
    {
        for (int i = 0; i < Views.CUTS_GAMAMEOBJECT.Length; i++)
        {
            Assert.Equal(i == shown, Views.CUTS_GAMAMEOBJECT[i].activeSelf);
        }
    }

    [Fact]
    public void TheFullViewShowsTheBodyOnceUntilViewSelectDoubleRearmsIt()
    {
        Find("Info panel").SetActive(false);
        // The info panel is hidden first, so that G_colorf can be seen to show it again.
        Get<male_femaleLavel>("Skeleton_img_").click = 5;
        Views.G_colorf();
        AssertOnlyCut(1);
        Assert.Equal("Digestive System", Get<Text>("panentnametxt").text);
        Assert.Equal("Male", Get<Text>("Skeleton_img_").text);
        Assert.True(Active("Info panel"));
        Assert.Equal("G_isolet", CameraTarget());
        SmoothOrbitCam orbit = Get<SmoothOrbitCam>("CameraSystem");
        Assert.True(orbit.fading);
        // 1 / 0.02 is 50, so these 51 frames run 1.02 seconds, and by then the camera fade has
        // ended at 0.
        for (int i = 0; i < 1 / Step + 1; i++)
        {
            Engine.Frame(Step);
        }
        Assert.False(orbit.fading);
        Assert.Equal(0f, orbit.fadevalue);

        // After another view, G_colorf still leaves cut 4 shown. It shows cut 1 again only after
        // viewselectdouble.
        Views.smallvillif();
        Views.G_colorf();
        AssertOnlyCut(4);

        Views.viewselectdouble();
        Views.G_colorf();
        AssertOnlyCut(1);
    }

    [Theory]
    [InlineData("colon_f", "Colon", "Colon", 0)]
    [InlineData("pancer_F", "Pencrease", "Pencrease", 2)]
    [InlineData("smallvillif", "Villi", "Villi", 4)]
    [InlineData("liver_crossf", "Liver Cut", "Liver Cut", 1)]
    public void AnOrganViewShowsItsOneCutAtItsFirstScale(string view, string title, string cut, int index)
    {
        // Scale 2 and cheakAnimationor3d false are set first, so the view can be seen to restore
        // scale 1 and set the flag.
        Get<Transform>(cut).localScale = new Vector3(2f, 2f, 2f);
        Game.cheakAnimationor3d = false;
        // GetMethod finds the view by name among the public methods, and Invoke calls it with no
        // arguments.
        typeof(View_select).GetMethod(view).Invoke(Views, null);

        Assert.Equal(title, Get<Text>("panentnametxt").text);
        Assert.Equal(cut, Get<touchman>("CameraSystem").cut);
        AssertOnlyCut(index);
        Assert.Equal(1f, Get<Transform>(cut).localScale.x);
        Assert.False(Active("Info panel"));
        Assert.False(AnimatorBool("SideMenuInOut", "SlideOut"));
        Assert.True(Game.cheakAnimationor3d);
        Assert.Equal(-0.1023223f, Find("Description content").transform.position.y);
    }

    [Fact]
    public void TheLockedStomachViewOpensAfterTheRewardedVideo()
    {
        Views.Stomach__img_Stomach_F();
        Assert.True(AnimatorBool("Special Ads", "slidein"));
        Assert.Equal("Digestive System", Get<Text>("panentnametxt").text);

        // With fill on, the stub raises opened, rewarded and closed within this one call once a
        // video is ready. That is expected to unlock the stomach and slide the offer away.
        Get<admobdemo>("Ads").vidioadd();
        Assert.False(Active("Stomach lock"));
        Assert.False(AnimatorBool("Special Ads", "slidein"));

        Views.Stomach__img_Stomach_F();
        Assert.Equal("Stomach", Get<Text>("panentnametxt").text);
        Assert.Equal("Stomach_", Get<touchman>("CameraSystem").cut);
        Assert.False(Active("Body"));
        AssertOnlyCut(0);
        Assert.Equal("G_isolet (1)", CameraTarget());
    }

    [Fact]
    public void TheViewMenuSlidesOutWithTheLayerMenuAndBackIn()
    {
        // In these checks SlideOut true goes with the panel being on screen. out_Anim also clears
        // SlideOut on the layer menu.
        Views.out_Anim();
        Assert.False(AnimatorBool("SideMenuInOut", "SlideOut"));
        Assert.False(AnimatorBool("layerSideMenuInOut", "SlideOut"));
        Assert.False(Game.Get_panel_on_screen());

        Views.in_Anim();
        Assert.True(AnimatorBool("SideMenuInOut", "SlideOut"));
        Assert.True(Game.Get_panel_on_screen());
    }

    [Fact]
    public void TheColourModelsShowOneModelAndHideTheirPieces()
    {
        Viewscene_Script colours = Get<Viewscene_Script>("Colour models");
        // The female model is switched on first, so lodescene2 can be seen to hide it.
        Find("Female model").SetActive(true);
        colours.lodescene2();
        Assert.True(colours.Brainmulty_color.activeSelf);
        Assert.False(colours.Brain_color.activeSelf);
        Assert.False(Active("Female model"));

        colours.lodescene3();
        // Children 0 to 2 of each colour model are its pieces. lodescene3 leaves only the single
        // model's third piece shown, and lodescene4 leaves only the multi model's second.
        Transform single = colours.Brain_color.transform;
        Assert.True(colours.Brain_color.activeSelf);
        Assert.False(single.GetChild(0).gameObject.activeSelf);
        Assert.False(single.GetChild(1).gameObject.activeSelf);
        Assert.True(single.GetChild(2).gameObject.activeSelf);

        colours.lodescene4();
        Transform multi = colours.Brainmulty_color.transform;
        Assert.False(multi.GetChild(0).gameObject.activeSelf);
        Assert.True(multi.GetChild(1).gameObject.activeSelf);
        Assert.False(multi.GetChild(2).gameObject.activeSelf);

        colours.lodescene1();
        Assert.True(colours.Brain_color.activeSelf);
        Assert.False(colours.Brainmulty_color.activeSelf);
        Assert.False(Active("Colour panel"));

        // Picked again, with their pieces already hidden, the views still close the panel.
        Find("Colour panel").SetActive(true);
        colours.lodescene3();
        Assert.False(Active("Colour panel"));
        Find("Colour panel").SetActive(true);
        colours.lodescene4();
        Assert.False(Active("Colour panel"));
        Assert.False(multi.GetChild(0).gameObject.activeSelf);
    }

    [Fact]
    public void WalkAndRunSwitchTheAnimationAndReturn3dLeavesIt()
    {
        animationpanel panel = Get<animationpanel>("animation_Panel");
        // The change flag on the walking skeleton's animator is true after walk and false after
        // run.
        panel.walk();
        Assert.True(AnimatorBool("Walking skeleton", "change"));
        panel.run();
        Assert.False(AnimatorBool("Walking skeleton", "change"));

        panel.return3d();
        Assert.False(Active("animation_Panel"));
        Assert.False(Active("Walking skeleton"));
        Assert.True(Active("Skeleton"));
        Assert.Equal("G_isolet", CameraTarget());
    }
}
