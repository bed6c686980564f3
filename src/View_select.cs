/*
 * Drives a slide-out view-selection panel for an anatomy scene. Each selection method (G_colorf
 * for the whole digestive view, the rest for single parts or cuts) does the same things: it
 * retargets or fades the orbit camera, sets kmain.viweclickon, closes the side and layer menus,
 * writes a title into the "panentnametxt" text and shows only the CUTS_GAMAMEOBJECT entry at index
 * vid. The panel moves through the Animator bool "SlideOut". conview records whether hidek has
 * already slid it. Collaborators are looked up by object name on each call, so those objects must
 * exist and be active.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class View_select : MonoBehaviour
{
    /// <summary>
    /// Set true only by hidek after it slides the panel; Start, in_Anim, out_Anim and each
    /// selection that goes ahead reset it to false, so hidek acts once per reset.
    /// </summary>
    public bool conview;
    public GameObject G_view_buton;
    public GameObject infopan;
    public GameObject r1;
    public GameObject G_main;
    public GameObject vertibra;
    public GameObject body;
    /// <summary>
    /// Indexed by vid: 0 in Stomach__img_Stomach_F and colon_f, 1 in G_colorf and liver_crossf, 2
    /// in pancer_F, 4 in smallvillif. The array order in the Inspector must match these indices.
    /// </summary>
    public GameObject[] CUTS_GAMAMEOBJECT;
    public Material selectionmaterial;
    public Material selectionmaterial_White;
    Animator m_animator;
    /// <summary>
    /// Camera targets: G_colorf aims the SmoothOrbitCam at sk1 and Stomach__img_Stomach_F at sk2;
    /// the other selection methods leave the target where it was.
    /// </summary>
    public Transform sk1;
    public Transform sk2;
    public GameObject Gameobj_Animation_movetransform;
    Color myColor;
    /// <summary>
    /// Index of the cut object to show, written by each selection just before the loop that
    /// activates CUTS_GAMAMEOBJECT[vid].
    /// </summary>
    public int vid;


    void Start()
    {
        conview = false;
        // Hands this panel's selection material to kmain. An active object named "Game" with a
        // kmain component is required, because GameObject.Find returns null otherwise and this
        // line throws.
        GameObject.Find("Game").GetComponent<kmain>().Select_material = selectionmaterial;
       
        // The selection methods and hidek use this cached animator without fetching it again, so
        // they depend on Start having run.
        m_animator = GetComponent<Animator>();
        gameObject.GetComponent<Animator>().SetBool("SlideOut", true);
        print("in if");

    }

    /// <summary>
    /// Tells kmain the panel is off screen and sets SlideOut false. It hides the layer menu every
    /// time, whereas the selection methods hide it only when that menu's conviewd flag is set.
    /// </summary>
    public void out_Anim()
    {
        GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();
        
        conview = false;
        m_animator = GetComponent<Animator>();
        gameObject.GetComponent<Animator>().SetBool("SlideOut", false);
        GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
        print("inif");

    }
   
    public void in_Anim()
    {
        conview = false;
        GameObject.Find("Game").GetComponent<kmain>().panel_on_screenin();      
        m_animator = GetComponent<Animator>();
        gameObject.GetComponent<Animator>().SetBool("SlideOut", true);
        print("in if");

    }

    /// <summary>
    /// Clearing viweclickon re-arms G_colorf, whose guard ignores calls while the flag is true;
    /// each selection method sets the flag true again.
    /// </summary>
    public void viewselectdouble()
    {
        G_main.GetComponent<kmain>().viweclickon = false;

    }

    public void G_colorf()
    {
        // Runs only while viweclickon is false and sets it true at once, so repeated calls do
        // nothing until viewselectdouble clears it.
        if (G_main.GetComponent<kmain>().viweclickon == false)
        {
            G_main.GetComponent<kmain>().refresh();
            G_main.GetComponent<kmain>().viweclickon = true;
            // The flag is written before panlbuth runs, so that call sees false; the single-part
            // methods set it true and call panlbuths instead.
            infopan.GetComponent<conhide>().isVertibra = false;
            infopan.GetComponent<conhide>().panlbuth();
            // body is shown again here because Stomach__img_Stomach_F turns it off.
            body.SetActive(true);
            G_main.SetActive(true);
            // click is zeroed first, so _click() always runs with click at 0.
            GameObject.Find("Skeleton_img_").GetComponent<male_femaleLavel>().click = 0;

            GameObject.Find("Skeleton_img_").GetComponent<male_femaleLavel>()._click();
            G_main.GetComponent<kmain>().panel_on_screenout();
            vid = 1;
            GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);
            GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().target = sk1.transform;
            GameObject.Find("Canvas").GetComponent<Animation_scr>().viewclickflip();
            GameObject.Find("G_isolet").GetComponent<SmoothOrbitViewchanger12>().onclick();
            GameObject.Find("Canvas").GetComponent<viewscript>().click_();
            m_animator.SetBool("SlideOut", false);
            GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
            GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);

            // The layer menu is hidden only when its conviewd flag is set; each selection method
            // repeats this check.
            if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
            {
                GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
            }

            conview = false;

            print("in if");
            GameObject.Find("panentnametxt").GetComponent<Text>().text = "Digestive System";
            // Worked example: with vid 1 and four entries, index 1 is activated and 0, 2 and 3 are
            // deactivated. If vid is at or past Length, every entry ends up inactive.
            for (int i = 0; i < CUTS_GAMAMEOBJECT.Length; i++)
            {
                if (i == vid)
                {
                    CUTS_GAMAMEOBJECT[i].SetActive(true);
                }
                else
                {
                    CUTS_GAMAMEOBJECT[i].SetActive(false);
                }
            }
           
        }
    }
    public void Stomach__img_Stomach_F()
    {
        // While r1 is active the stomach view does not open; the else branch passes r1's name to
        // the Rewaedpanalclick component on "Special Ads" instead.
        if (r1.active == false)
        {
            GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().target = sk2.transform;
            infopan.GetComponent<conhide>().isVertibra = true;
            infopan.GetComponent<conhide>().panlbuths();
            // Unlike G_colorf, which shows body, this view hides it and aims the camera at sk2.
            body.SetActive(false);
            GameObject.Find ("SideMenuInOut").GetComponent<viewpanhide>().hidek_forinfoclick();
           
            G_main.GetComponent<kmain>().viweclickon = true;
           
            GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
            // This uses "G_isolet (1)", where G_colorf uses "G_isolet".
            GameObject.Find("G_isolet (1)").GetComponent<SmoothOrbitViewchanger12>().onclick();
            m_animator.SetBool("SlideOut", false);
            G_main.GetComponent<kmain>().panel_on_screenout();
            // Wait pauses only inside its own coroutine, so the lines after StartCoroutine run
            // at once; it does not delay them.
            StartCoroutine(Wait());
            GameObject.Find("Canvas").GetComponent<viewscript>().click_();
            GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
            
            conview = false;
            
            print("in if");
            
            GameObject.Find("Canvas").GetComponent<Animation_scr>().viewclickflip();
            GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);
            if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
            {
                GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
            }
            vid = 0;
           


            // The name stored here matches the literal looked up at the end of this branch.
            GameObject.Find("CameraSystem").GetComponent<touchman>().cut = "Stomach_";

            GameObject.Find("panentnametxt").GetComponent<Text>().text = "Stomach";
            for (int i = 0; i < CUTS_GAMAMEOBJECT.Length; i++)
            {
                if (i == vid)
                {
                    CUTS_GAMAMEOBJECT[i].SetActive(true);
                }
                else
                {
                    CUTS_GAMAMEOBJECT[i].SetActive(false);
                }
            }
           // GameObject.Find sees only active objects, so "Stomach_" must be active and carry
           // cavitiman, or this line throws.
           GameObject.Find("Stomach_").GetComponent<cavitiman>().refesh();

        }
        else
        {
            GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().start1();
            GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().remove(r1.name);
        }
    }

    /// <summary>
    /// Runs the same sequence as the stomach branch, but without the r1 gate, the camera retarget,
    /// the body toggle or the G_isolet call. It shares vid 0 with the stomach view, so both show
    /// CUTS_GAMAMEOBJECT[0].
    /// </summary>
    public void colon_f()
    {
        infopan.GetComponent<conhide>().isVertibra = true;
        infopan.GetComponent<conhide>().panlbuths();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().hidek_forinfoclick();
        G_main.GetComponent<kmain>().viweclickon = true;

        GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
        m_animator.SetBool("SlideOut", false);
        G_main.GetComponent<kmain>().panel_on_screenout();
        StartCoroutine(Wait());
        GameObject.Find("Canvas").GetComponent<viewscript>().click_();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
        
        conview = false;
        
        print("in if");

        GameObject.Find("Canvas").GetComponent<Animation_scr>().viewclickflip();
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);
        if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
        {
            GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
        }
        vid = 0;
        GameObject.Find("CameraSystem").GetComponent<touchman>().cut = "Colon";

        GameObject.Find("panentnametxt").GetComponent<Text>().text = "Colon";
        for (int i = 0; i < CUTS_GAMAMEOBJECT.Length; i++)
        {
            if (i == vid)
            {
                CUTS_GAMAMEOBJECT[i].SetActive(true);
            }
            else
            {
                CUTS_GAMAMEOBJECT[i].SetActive(false);
            }
        }

        // The object to refresh is found by the name just stored in touchman.cut, so that name
        // must match an active scene object with a cavitiman component.
        GameObject.Find(GameObject.Find("CameraSystem").GetComponent<touchman>().cut).GetComponent<cavitiman>().refesh();


    }
    /// <summary>
    /// Runs the same steps as colon_f with vid 2 and the "Pencrease" name. vid is set earlier here,
    /// but nothing before the loop reads it.
    /// </summary>
    public void pancer_F()
    {
        infopan.GetComponent<conhide>().isVertibra = true;
        infopan.GetComponent<conhide>().panlbuths();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().hidek_forinfoclick();
        G_main.GetComponent<kmain>().viweclickon = true;

        GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
        m_animator.SetBool("SlideOut", false);
        G_main.GetComponent<kmain>().panel_on_screenout();
        vid = 2;
        StartCoroutine(Wait());
        GameObject.Find("Canvas").GetComponent<viewscript>().click_();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
        
        conview = false;
        
        print("in if");

        GameObject.Find("Canvas").GetComponent<Animation_scr>().viewclickflip();
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);
        if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
        {
            GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
        }

        GameObject.Find("CameraSystem").GetComponent<touchman>().cut = "Pencrease";

        GameObject.Find("panentnametxt").GetComponent<Text>().text = "Pencrease";
        for (int i = 0; i < CUTS_GAMAMEOBJECT.Length; i++)
        {
            if (i == vid)
            {
                CUTS_GAMAMEOBJECT[i].SetActive(true);
            }
            else
            {
                CUTS_GAMAMEOBJECT[i].SetActive(false);
            }
        }

        GameObject.Find(GameObject.Find("CameraSystem").GetComponent<touchman>().cut).GetComponent<cavitiman>().refesh();


    }
    /// <summary>
    /// Runs the same steps as colon_f, selecting index 4 and the "Villi" name. If there are fewer
    /// than five entries, no cut object stays active.
    /// </summary>
    public void smallvillif()
    {
        infopan.GetComponent<conhide>().isVertibra = true;
        infopan.GetComponent<conhide>().panlbuths();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().hidek_forinfoclick();
        G_main.GetComponent<kmain>().viweclickon = true;

        GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
        m_animator.SetBool("SlideOut", false);
        G_main.GetComponent<kmain>().panel_on_screenout();
        StartCoroutine(Wait());
        GameObject.Find("Canvas").GetComponent<viewscript>().click_();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
        
        conview = false;
        
        print("in if");
        GameObject.Find("Canvas").GetComponent<Animation_scr>().viewclickflip();
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);

        if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
        {
            GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
        }
        vid = 4;
        GameObject.Find("CameraSystem").GetComponent<touchman>().cut = "Villi";

        GameObject.Find("panentnametxt").GetComponent<Text>().text = "Villi";
        for (int i = 0; i < CUTS_GAMAMEOBJECT.Length; i++)
        {
            if (i == vid)
            {
                CUTS_GAMAMEOBJECT[i].SetActive(true);
            }
            else
            {
                CUTS_GAMAMEOBJECT[i].SetActive(false);
            }
        }

        GameObject.Find(GameObject.Find("CameraSystem").GetComponent<touchman>().cut).GetComponent<cavitiman>().refesh();


    }
    /// <summary>
    /// Runs the same steps as colon_f with vid 1, the index G_colorf also shows, and the "Liver
    /// Cut" name.
    /// </summary>
    public void liver_crossf()
    {
        infopan.GetComponent<conhide>().isVertibra = true;
        infopan.GetComponent<conhide>().panlbuths();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().hidek_forinfoclick();
        G_main.GetComponent<kmain>().viweclickon = true;

        GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
        m_animator.SetBool("SlideOut", false);
        G_main.GetComponent<kmain>().panel_on_screenout();
        StartCoroutine(Wait());
        GameObject.Find("Canvas").GetComponent<viewscript>().click_();
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
        
        conview = false;
        
        print("in if");

        GameObject.Find("Canvas").GetComponent<Animation_scr>().viewclickflip();
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);
        if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
        {
            GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
        }
        vid = 1;
        GameObject.Find("CameraSystem").GetComponent<touchman>().cut = "Liver Cut";

        GameObject.Find("panentnametxt").GetComponent<Text>().text = "Liver Cut";
        for (int i = 0; i < CUTS_GAMAMEOBJECT.Length; i++)
        {
            if (i == vid)
            {
                CUTS_GAMAMEOBJECT[i].SetActive(true);
            }
            else
            {
                CUTS_GAMAMEOBJECT[i].SetActive(false);
            }
        }

        GameObject.Find(GameObject.Find("CameraSystem").GetComponent<touchman>().cut).GetComponent<cavitiman>().refesh();


    }

    /// <summary>
    /// Logs the start time and then waits 1.2 s; nothing runs after the yield.
    /// </summary>
    IEnumerator Wait()
    {
        print(Time.time);
        yield return new WaitForSeconds(1.2f);
    }


    /// <summary>
    /// The first call after conview is cleared sets SlideOut false and sets conview. Later calls
    /// return at once until Start, in_Anim, out_Anim or a selection clears the flag.
    /// </summary>
    public void hidek()
    {
        if (conview)
        {
            return;
           
        }
        else
        {
            print("in else");

            m_animator.SetBool("SlideOut", false);
            conview = true;
        }
    }
}
