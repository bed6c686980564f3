// The scene, built in code where the engine would load it from a scene file: the objects that the
// scripts find by name, their components and the inspector fields that the scripts read. Materials
// and fonts are blank placeholders.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Build is passed to Engine.Load and runs again on every reload, so each run gets fresh objects;
/// the names here are the ones scripts pass to GameObject.Find, such as Game and CameraSystem.
/// </summary>
public static class Scene
{
    static GameObject Make(string name, GameObject parent)
    {
        // A new GameObject adds itself to Engine.objects, so making it is all it takes to put it
        // in the scene; a null parent leaves it at the root.
        GameObject made = new GameObject(name);
        if (parent != null)
        {
            made.transform.parent = parent.transform;
        }
        return made;
    }

    static Text Label(string name, GameObject parent, string text)
    {
        Text label = Make(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static GameObject Part(string name, GameObject system, string info)
    {
        // materials[0] is the normal look and also the renderer's starting material, materials[1]
        // the faded one; the SmoothOrbitViewchanger is what knowobjects.search_calltoSmoth sets
        // moving on.
        GameObject part = Make(name, system);
        knowobjects know = part.AddComponent<knowobjects>();
        know.materials = new Material[] { new Material(name + " normal"), new Material(name + " faded") };
        know.objectinfo = new string[] { info };
        part.AddComponent<Renderer>().sharedMaterial = know.materials[0];
        part.AddComponent<MeshCollider>();
        part.AddComponent<SmoothOrbitViewchanger>();
        return part;
    }

    static GameObject Cut(string name, GameObject parent)
    {
        GameObject cut = Make(name, parent);
        cut.AddComponent<cavitiman>();
        cut.AddComponent<pitchzoom>();
        cut.AddComponent<movezom>();
        return cut;
    }

    static GameObject ColourModel(string name, GameObject parent)
    {
        GameObject model = Make(name, parent);
        Make("Leftbrain", model);
        Make("Left cerebellum", model);
        Make("Rightbrain", model);
        return model;
    }

    public static void Build()
    {
        // Blank fonts, given to kmain below as its selected (bold) and deselected (regular) fonts.
        Font regular = new Font("Regular");
        Font bold = new Font("Bold");

        // SmoothOrbitViewchanger and SmoothOrbitViewchanger12 find the camera by this name, and
        // touchman here keeps the name of the cut on show.
        GameObject cameraSystem = Make("CameraSystem", null);
        cameraSystem.AddComponent<SmoothOrbitCam>();
        cameraSystem.AddComponent<touchman>();
        Camera camera = Make("Main Camera", cameraSystem).AddComponent<Camera>();

        GameObject body = Make("Body", null);
        GameObject digestive = Make("Digestive System", body);
        GameObject muscle = Make("Muscle System", body);
        // The order matters: entries 0 to 2 go to the digestive system's childActive, entry 3 to
        // the muscle system's, and kmain.Brain gets all four as listed.
        GameObject[] parts = {
            Part("Stomach", digestive, "The stomach churns food with acid and enzymes."),
            Part("Liver", digestive, "The liver makes bile and stores glycogen."),
            Part("Small Intestine", digestive, "The small intestine absorbs most nutrients."),
            Part("LeftArm", muscle, "The arm muscles move the elbow and the hand.")
        };
        digestive.AddComponent<childActive>().Childgameobject = new GameObject[] { parts[0], parts[1], parts[2] };
        muscle.AddComponent<childActive>().Childgameobject = new GameObject[] { parts[3] };
        // The layer starts hidden and its button's status starts false, so the two agree and the
        // first click on the button shows it.
        GameObject muscleLayer = Make("Muscle layer", body);
        muscleLayer.SetActive(false);

        GameObject canvas = Make("Canvas", null);
        canvas.AddComponent<Animation_scr>();
        canvas.AddComponent<viewscript>();
        canvas.AddComponent<TTSDemoSceneManager>();
        Make("Audioicon", canvas).AddComponent<Image>();
        GameObject layers = Make("Layers", canvas);
        GameObject layerButton = Make("Brainl_img_ (1)", layers);
        layerButton.AddComponent<layer_show_hide>().layer = muscleLayer;
        layers.AddComponent<layer_manage>().layerbuttons = new GameObject[] { layerButton };

        GameObject game = Make("Game", null);
        // Every kmain reference is wired here instead of in an inspector; the Fade, Hide and
        // Isolate buttons are Text labels, and kmain gets only their GameObjects.
        kmain k = game.AddComponent<kmain>();
        k.Brain = parts;
        k.c = cameraSystem;
        k.camera = camera;
        k.canvasG = canvas;
        k.Lay = layers;
        // Starts on Digestive System, the system the first three parts belong to.
        k.parntname = Label("panentnametxt", canvas, "Digestive System");
        k.imfotextpanel = Label("Description", canvas, "");
        k.Objtital = Label("Objectname", canvas, "");
        k.fadeimg = Label("Fade", canvas, "Fade").gameObject;
        k.hideimg = Label("Hide", canvas, "Hide").gameObject;
        k.fadeotheropimg = Label("Fade others", canvas, "Fade others").gameObject;
        k.hideotheropimg = Label("Hide others", canvas, "Hide others").gameObject;
        k.isotext = Label("Isolate", canvas, "Isolate").gameObject;
        k.dr_Content = Make("Description content", canvas);
        k.myScrollRect = Make("Description scroll", canvas).AddComponent<ScrollRect>();
        k.hide_material = new Material("Hidden");
        k.colordesele = Color.white;
        k.fontsele = bold;
        k.fontdesele = regular;

        GameObject cuts = Make("Cuts", null);
        // Cut 0 groups two cut objects, Stomach_ and Colon; each carries cavitiman, which records
        // its local position and scale at Start for refesh.
        GameObject stomachAndColon = Make("Cut 0", cuts);
        Cut("Stomach_", stomachAndColon);
        Cut("Colon", stomachAndColon);
        GameObject liver = Make("Cut 1", cuts);
        Cut("Liver Cut", liver);

        GameObject side = Make("SideMenuInOut", canvas);
        side.AddComponent<Animator>();
        side.AddComponent<viewpanhide>();
        View_select view = side.AddComponent<View_select>();
        view.infopan = Make("Info panel", canvas);
        view.infopan.AddComponent<conhide>();
        // A lock object: Rewaedpanalclick.remove can take this name, and Sucsessful then finds it
        // with GameObject.Find and deactivates it.
        view.r1 = Make("Stomach lock", side);
        view.G_main = game;
        view.body = body;
        view.sk1 = Make("Body view", null).transform;
        view.sk2 = Make("Stomach view", null).transform;
        view.selectionmaterial = new Material("Selected");
        view.selectionmaterial_White = new Material("Selected white");
        // Five entries: 0 and 1 are groups holding cut objects, 2 and 4 are cut objects
        // themselves, and Cut 3 is empty with no components.
        view.CUTS_GAMAMEOBJECT = new GameObject[] { stomachAndColon, liver, Cut("Pencrease", cuts), Make("Cut 3", cuts), Cut("Villi", cuts) };

        // layermenu_script.hidek calls GetComponent<Animator>, so the Animator must sit on the
        // same object as the script.
        Make("layerSideMenuInOut", canvas).AddComponent<layermenu_script>().gameObject.AddComponent<Animator>();
        Make("popup menu", canvas).AddComponent<Animator>();
        // Starts as Male; male_femaleLavel's first click makes the count 1, odd, so it stays Male,
        // and the second shows Female.
        Label("Skeleton_img_", canvas, "Male").gameObject.AddComponent<male_femaleLavel>();
        Make("G_isolet", null).AddComponent<SmoothOrbitViewchanger12>();
        Make("G_isolet (1)", null).AddComponent<SmoothOrbitViewchanger12>();
        // Rewaedpanalclick's start1 and x set the slidein bool on the Animator of this same
        // object.
        GameObject specialAds = Make("Special Ads", canvas);
        specialAds.AddComponent<Rewaedpanalclick>();
        specialAds.AddComponent<Animator>();
        Malefemalescript mf = Make("MF", null).AddComponent<Malefemalescript>();
        mf.male = Make("Male model", null);
        mf.female = Make("Female model", null);

        GameObject models = Make("Colour models", null);
        Viewscene_Script colours = models.AddComponent<Viewscene_Script>();
        colours.Brain_color = ColourModel("Single colour", models);
        colours.GameBrain_color = Make("Single colour labels", models);
        colours.Brainmulty_color = ColourModel("Multi colour", models);
        colours.GameBrainmulty_color = Make("Multi colour labels", models);
        // The multi colour model and its labels start inactive, so only the single colour pair
        // shows at the start.
        colours.Brainmulty_color.SetActive(false);
        colours.GameBrainmulty_color.SetActive(false);
        colours.paneleview = Make("Colour panel", canvas);
        colours.ii = Make("Colour icon", canvas);
        colours.ii.AddComponent<Image>();

        GameObject animationPanel = Make("animation_Panel", canvas);
        animationpanel walk = animationPanel.AddComponent<animationpanel>();
        walk.anim = Make("Walking skeleton", null);
        walk.anim.AddComponent<Animator>();
        // anim and animationGameobject are the same object, the one given an Animator.
        walk.animationGameobject = walk.anim;
        walk.skeleton = Make("Skeleton", null);
        walk.ligament = Make("Ligament", null);
        walk.Sceletonmain = Make("Skeleton main", null);
        walk.t = Label("Walk", animationPanel, "Walk");
        walk.t1 = Label("Run", animationPanel, "Run");

        admobdemo ads = Make("Ads", null).AddComponent<admobdemo>();
        ads.Specialads = specialAds;
        ads.erroe = Make("Ad error panel", canvas);
        ads.erroe.AddComponent<Animator>();
    }
}
