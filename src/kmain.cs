/*
 * Drives selection and visibility for the scene parts held in Brain, through UI handlers for
 * select, hide, hide others, fade, fade others, isolate, group select and several resets. Each
 * part carries a knowobjects component whose ACTIVE flag and knmaterial code record its state: 0
 * goes with materials[0], 1 with materials[1], and 3 with hide_material on a deactivated object.
 * Objid is the index of the current part and is set by setobjdetails, which also sets selectedobj;
 * hide, hideother, fadeeother and fadeobj act only while that flag is set. Most handlers end by
 * calling Update_LAYER on Lay. Each toggle pairs a bool field with a label whose colour and font
 * switch between the sele and desele values.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Start only sets flags and colours. Brain, the label objects, Lay, canvasG, the materials and the
/// other references must be assigned in the Inspector before any handler runs, or the first access
/// throws a null reference.
/// </summary>
public class kmain : MonoBehaviour {
	
	public bool smothzoom;
	public bool viweclickon;
	public string curentmaterualname;
	public bool clik_for_otherhide;
    /// <summary>
    /// Toggle state for fadeeother: true while the other parts are faded. setobjdetails sets it
    /// false on each selection without restoring any materials.
    /// </summary>
    private bool fadeother_click;

    public bool isparentselectfirst;
    public bool isparentselect;
    public Text parntname;
    public string parntnamestring;
    /// <summary>
    /// Children of the group chosen in isparectselectfun. They are taken from the childActive
    /// component of the scene object whose name equals the group label.
    /// </summary>
    public GameObject[] parentchild;
    public GameObject c;
    public GameObject dr_Content;
    private bool fadeotheroption;
	/// <summary>
	/// Toggle state for hideother: true means the next call hides the other parts.
	/// </summary>
	public bool hideotheroptionchk;
	/// <summary>
	/// First gate for hide, hideother, fadeeother and fadeobj. setobjdetails sets it.
	/// refreshsearch, refresh and viewclickDeactive clear it, while refresh_for_search leaves it
	/// unchanged.
	/// </summary>
	public bool selectedobj;
	
	/// <summary>
	/// Drawn on the current part by setobjdetails. It is not recorded in knmaterial, which keeps
	/// the part's underlying state.
	/// </summary>
	public Material Select_material;
    /// <summary>
    /// Goes with knmaterial 3 on hidden parts, which are also deactivated and have their colliders
    /// off.
    /// </summary>
    public Material hide_material;
	
	/// <summary>
	/// Read only by kisoleback, for its printed position and orthographic size.
	/// </summary>
	public Camera camera;
	public bool conviewd;
	/// <summary>
	/// Second gate for the same four handlers. Start sets it true and no method here changes it.
	/// </summary>
	public bool cheakAnimationor3d;

    public string objectname;
    public string objectname_formaltyshow;
    /// <summary>
    /// Every part the handlers act on. Several loops match entries by name rather than by index, so
    /// entries that share a name are treated as one part; copycamvalue prints such names.
    /// </summary>
    public GameObject[] Brain;
	public GameObject[] Allparentobject;
    public string kmainObdetail;
    /// <summary>
    /// Index into Brain of the current part. Start does not set it, so it keeps its Inspector or
    /// default value until setobjdetails finds a matching name.
    /// </summary>
    public int Objid;
    public Material fade;
    Renderer rend;

	public Text imfotextpanel;
	public Text Objtital;
	public GameObject fadeimg;
	public GameObject canvasG; 
	public GameObject hideimg;
	public GameObject fadeotheropimg;
	public GameObject hideotheropimg;
	public GameObject isotext;
	public GameObject cp ;
	public GameObject Lay ;
	Color myColor;
    int SelectedGroupobj;
    public AudioSource _audio;
    public Text audiostring;
    
    public  Color thisColor;
    /// <summary>
    /// Start overwrites any Inspector value with the same blue as myColor.
    /// </summary>
    public Color colorsele;
    public Color colordesele;
    public Font fontsele;
    public Font fontdesele;

    public bool Maltyselection;

    public bool destroyOnFaded = true;
    public bool fadeobj_firstclick_parentselect;
    bool fadeeother_firstclick_parentselect;
    bool fadeeother_firstclick_singal;
    bool fadeobj_firstclick_singal;


    private bool fadeotheroptionchk = true;
    public int Languageid;

    private string XrayOthers;
    private string xray;
    private string Hide;
    private string Show;
    private string ShowOthers;
    private string HideOthers;
    private bool fadereturnparent;
    private int[] temp;
    private bool parentselect_buton;

	/// <summary>
	/// Puts the flags into their idle state when the component starts. It touches none of the
	/// parts, so their materials and active states stay as they are set in the scene.
	/// </summary>
	void Start () {

        smothzoom = false;
        viweclickon=false;

        isparentselectfirst = false;
        fadeother_click = false;
        fadeobj_firstclick_parentselect=false;
        fadeeother_firstclick_parentselect=false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;
        cheakAnimationor3d = true;


       

        objectname = string.Empty;
        iso_click = false;
		// Color takes components in the 0 to 1 range, so the 0-255 values are scaled down.
		myColor = new Color(0f, 150f / 255f, 1f, 1f);
        colorsele = new Color(0f, 150f / 255f, 1f, 1f);
        fadeotheroption = true;
		hideotheroptionchk = true;
		selectedobj = false;
        Languageid = 0;
        isparentselect = false;
        panel_on_screen = true;

    }

    /// <summary>
    /// Finds the active object named LeftArm and calls search_calltoSmoth on its knowobjects
    /// component. If no active object has that name, GetComponent is called on null and throws.
    /// </summary>
    public void moveroparent()
    {
        GameObject.Find("LeftArm").GetComponent<knowobjects>().search_calltoSmoth();
    }
    /// <summary>
    /// Group select driven by the text of parntname. For the label Muscle System it always isolates
    /// the group. For any other label it toggles on isparentselectfirst: the first call isolates
    /// the group, and the second clears the label highlight and runs refresh, which restores every
    /// part.
    /// </summary>
    public void isparectselectfun()
    {

        parntnamestring = parntname.text;
        Lay.GetComponent<layer_manage>().Update_LAYER();

        parntnamestring = parntname.text;


        if (parntnamestring == "Muscle System")
        {
            // Makes sure the layer toggle is on before the parts are rearranged. With the
            // unconditional onclick at the end of this branch, a toggle that starts on is clicked
            // once and one that starts off is clicked twice.
            if (!GameObject.Find("Brainl_img_ (1)").GetComponent<layer_show_hide>().status)
            {
                GameObject.Find("Brainl_img_ (1)").GetComponent<layer_show_hide>().onclick();
            }


            // Every part is turned on with materials[0] before the group lookup. GameObject.Find
            // only returns active objects, so the object named by the label must be active at that
            // point or the lookup returns null and GetComponent throws.
            for (int i = 0; i < Brain.Length; i++)
            {
                Brain[i].SetActive(true);
                Brain[i].GetComponent<knowobjects>().ACTIVE = true;
                rend = Brain[i].GetComponent<Renderer>();
                rend.enabled = true;
                rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
                Brain[i].GetComponent<knowobjects>().knmaterial = 0;
                Brain[i].GetComponent<MeshCollider>().enabled = true;

            }

            parntnamestring = parntname.text;
            parentchild = GameObject.Find(parntnamestring).GetComponent<childActive>().Childgameobject;


            parntname.GetComponent<Text>().color = colorsele;

            // Then every part is hidden with hide_material and knmaterial 3. Calling
            // SetActive(false) twice has the same effect as calling it once.
            for (int i = 0; i < Brain.Length; i++)
            {
                Brain[i].GetComponent<knowobjects>().ACTIVE = false;
                rend = Brain[i].GetComponent<Renderer>();
                rend.enabled = true;
                rend.sharedMaterial = hide_material;
                Brain[i].GetComponent<knowobjects>().knmaterial = 3;
                Brain[i].SetActive(false);
                Brain[i].GetComponent<MeshCollider>().enabled = false;
                Brain[i].SetActive(false);

            }
            // Only the group's children are shown again, each with materials[0], knmaterial 0 and
            // its collider on. A child that is not also in Brain gets this state but is outside
            // the reach of the Brain-based handlers.
            for (int i = 0; i < parentchild.Length; i++)
            {
                parentchild[i].SetActive(true);
                parentchild[i].GetComponent<knowobjects>().ACTIVE = true;
                rend = parentchild[i].GetComponent<Renderer>();
                rend.enabled = true;
                rend.sharedMaterial = parentchild[i].GetComponent<knowobjects>().materials[0];
                parentchild[i].GetComponent<knowobjects>().knmaterial = 0;
                parentchild[i].GetComponent<MeshCollider>().enabled = true;

            }
            isparentselectfirst = true;
            GameObject.Find("Brainl_img_ (1)").GetComponent<layer_show_hide>().onclick();
        }
        else
        {
            // Toggle for every group other than Muscle System: false means this call isolates the
            // group.
            if (!isparentselectfirst)
            {

                for (int i = 0; i < Brain.Length; i++)
                {
                    Brain[i].SetActive(true);
                    Brain[i].GetComponent<knowobjects>().ACTIVE = true;
                    rend = Brain[i].GetComponent<Renderer>();
                    rend.enabled = true;
                    rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
                    Brain[i].GetComponent<knowobjects>().knmaterial = 0;
                    Brain[i].GetComponent<MeshCollider>().enabled = true;

                }

                parntnamestring = parntname.text;
                parentchild = GameObject.Find(parntnamestring).GetComponent<childActive>().Childgameobject;


                parntname.GetComponent<Text>().color = colorsele;

                for (int i = 0; i < Brain.Length; i++)
                {
                    Brain[i].GetComponent<knowobjects>().ACTIVE = false;
                    rend = Brain[i].GetComponent<Renderer>();
                    rend.enabled = true;
                    rend.sharedMaterial = hide_material;
                    Brain[i].GetComponent<knowobjects>().knmaterial = 3;
                    Brain[i].SetActive(false);
                    Brain[i].GetComponent<MeshCollider>().enabled = false;
                    Brain[i].SetActive(false);

                }
                for (int i = 0; i < parentchild.Length; i++)
                {
                    parentchild[i].SetActive(true);
                    parentchild[i].GetComponent<knowobjects>().ACTIVE = true;
                    rend = parentchild[i].GetComponent<Renderer>();
                    rend.enabled = true;
                    rend.sharedMaterial = parentchild[i].GetComponent<knowobjects>().materials[0];
                    parentchild[i].GetComponent<knowobjects>().knmaterial = 0;
                    parentchild[i].GetComponent<MeshCollider>().enabled = true;

                }
                isparentselectfirst = true;
            }
            else
            {
                // Second call: clears the flag and the label colour, then refresh brings back all
                // parts and resets the isolate label.
                isparentselectfirst = false;

                parntname.GetComponent<Text>().color = Color.white;
                refresh();
            }

            Lay.GetComponent<layer_manage>().Update_LAYER();
        }
    }
    public void kisoleback()
    {
  
        // Debug output only. It logs the selected part name with the camera's local x, y and
        // orthographic size. The tab and the space only space out the printed values.
        print(GameObject.Find("Objectname").GetComponent<Text>().text + camera.transform.localPosition.x + " \t" + camera.transform.localPosition.y + " " + camera.orthographicSize);
    }
    /// <summary>
    /// Moves dr_Content back to a fixed world y and keeps its x and z. Scale and rotation are not
    /// changed.
    /// </summary>
    public void inforeset()
    {
        dr_Content.GetComponent<Transform>().position = new Vector3(dr_Content.GetComponent<Transform>().position.x, -0.1023223f, dr_Content.GetComponent<Transform>().position.z);
    }
    /// <summary>
    /// Restores only the isolate label style and clears iso_click. Parts hidden by kisole stay
    /// inactive unless the caller reactivates them, as refresh and refreshsearch do right after
    /// calling this.
    /// </summary>
    public void reset()
    {
        Text isotextth = isotext.GetComponent<Text>();
        isotextth.GetComponent<Text>().color = colordesele;
        isotextth.GetComponent<Text>().font = fontdesele;
        iso_click = false;
    }
    /// <summary>
    /// Isolate toggle state: true while kisole has hidden every part except the current one.
    /// </summary>
    bool iso_click;
    /// <summary>
    /// Each call flips between isolating the current part and showing all parts again, and restyles
    /// the isolate label to match.
    /// </summary>
    public void kisole()
    {
        if (!iso_click)
        {

            for (int i = 0; i < Brain.Length; i++)
            {
                // Compared by name, so every entry that shares Brain[Objid]'s name stays visible
                // with materials[0] and knmaterial 0. All other entries are deactivated without
                // any change to their ACTIVE flag, knmaterial or material.
                if (Brain[i].name == Brain[Objid].name)
                {
                    rend = Brain[i].GetComponent<Renderer>();
                    rend.enabled = true;
                    rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];

                    Brain[i].GetComponent<knowobjects>().knmaterial = 0;
                    Brain[Objid].GetComponent<MeshCollider>().enabled = true;

                    Brain[Objid].SetActive(true);
                    float before = c.transform.GetChild(0).gameObject.GetComponent<Camera>().orthographicSize;
                    // Called on the current part once for each matching entry, so twice if two
                    // entries share its name.
                    Brain[Objid].GetComponent<knowobjects>().search_calltoSmoth();

                }
                else
                {
                    Brain[i].SetActive(false);
                }
            }
            iso_click = true;
            Text isotextth = isotext.GetComponent<Text>();
            isotextth.GetComponent<Text>().color = colorsele;
            isotextth.GetComponent<Text>().font = fontsele;



        }
        else
        {
            // Reactivates every entry but leaves materials and knmaterial as they are. For
            // example, a part that hide() left with hide_material and knmaterial 3 becomes active
            // again still showing hide_material.
            for (int i = 0; i < Brain.Length; i++)
            {
                Brain[i].SetActive(true);
            }



            Text isotextth = isotext.GetComponent<Text>();
            isotextth.GetComponent<Text>().color = colordesele;
            isotextth.GetComponent<Text>().font = fontdesele;
            iso_click = false;

        }

    }

    /// <summary>
    /// Makes the part whose name equals the argument the current part. It resets the fade-others
    /// and hide labels, plays or stops audio through TTSDemoSceneManager, and looks the part up by
    /// name to update Objid, the title and the info text. It then draws Select_material on the part
    /// and lights the fade label only if knmaterial is 1.
    /// </summary>
    public void setobjdetails(string name)
    {
        
        Lay.GetComponent<layer_manage>().Update_LAYER();

        // Until the name loop below, Objid still holds the index from before this call. The steps
        // and knmaterial checks up to that loop therefore act on the previously current part.
        isparentselectfirst = false;
        Brain[Objid].GetComponent<SmoothOrbitViewchanger>().moving = false;
        fadeother_click = false;

      
        // objectinfo must have at least one element, or this throws an index error.
        imfotextpanel.text = Brain[Objid].GetComponent<knowobjects>().objectinfo[0];

        fadeotheroption = true;
        fadeotheropimg.GetComponent<Text>().font = fontdesele;
        fadeotheropimg.GetComponent<Text>().color = colordesele;
        Brain[Objid].GetComponent<knowobjects>().ACTIVE = true;

        Text hideimth = hideimg.GetComponent<Text>();
        hideimth.GetComponent<Text>().color = colorsele;
        hideimg.GetComponent<Text>().font = fontdesele;
        Brain[Objid].GetComponent<knowobjects>().ACTIVE = true;
        selectedobj = true;

        // 1 scrolls the info list to its top.
        myScrollRect.verticalNormalizedPosition = 1;
        
        // A faded part (knmaterial 1) gets materials[1] again, and a part with knmaterial 0 gets
        // materials[0] below. This replaces the Select_material that an earlier selection left on
        // its renderer.
        if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 1)
        {
            rend = Brain[Objid].GetComponent<Renderer>();
            rend.enabled = true;
            rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[1];

        }

        if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 0)
        {
            // Assigning .material here, and again after the name lookup below, makes a
            // per-renderer material instance. sharedMaterial elsewhere does not.
            Brain[Objid].GetComponent<Renderer>().material = Brain[Objid].GetComponent<knowobjects>().materials[0];
            Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
        }

        objectname = name;
        SelectedGroupobj = 0;
       
        // Audio_objectname decides whether the name is played. If Audio_speak is set, speech is
        // stopped, the flag is cleared and the Audioicon image goes back to white.
        if (canvasG.GetComponent<TTSDemoSceneManager>().Audio_objectname)
        {
            canvasG.GetComponent<TTSDemoSceneManager>().play_obj(name);
        }
        
         if (canvasG.GetComponent<TTSDemoSceneManager>().Audio_speak == true)
        {
            canvasG.GetComponent<TTSDemoSceneManager>().Audio_speak = false;
            GameObject.Find("Audioicon").GetComponent<Image>().color = Color.white;
            EasyTTSUtil.StopSpeech();
        }


        if (Brain[Objid].GetComponent<knowobjects>().ACTIVE == true)
        {
            hideimth = hideimg.GetComponent<Text>();
            hideimth.GetComponent<Text>().color = colordesele;
            hideimg.GetComponent<Text>().font = fontdesele;
        }
        else
        {
            hideimth = hideimg.GetComponent<Text>();
            hideimth.GetComponent<Text>().color = colorsele;
            hideimg.GetComponent<Text>().font = fontsele;
        }




        for (int i = 0; i < Brain.Length; i++)
        {

            

            // With no match, Objid, the title and the info text stay unchanged, and the steps
            // below act on the previous part. With duplicate names the last match wins.
            if (Brain[i].name == objectname)
            {
                Objtital.text = Brain[i].name;
                Objid = i;
                imfotextpanel.text = Brain[Objid].GetComponent<knowobjects>().objectinfo[0];
                 }
        }



       




        // A hidden part (knmaterial 3) comes back faded: it is reactivated with materials[1],
        // knmaterial 1 and its collider on. For example, choosing a part that hide() removed shows
        // it again, and the fade label below is lit.
        if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 3)
        {

            rend = Brain[Objid].GetComponent<Renderer>();
            rend.enabled = true;
            rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[1];
            Brain[Objid].GetComponent<knowobjects>().knmaterial = 1;
            Brain[Objid].SetActive(true);
            Brain[Objid].GetComponent<MeshCollider>().enabled = true;
        }

        // Select_material replaces the drawn material while knmaterial keeps the underlying state.
        // The next selection or a refresh puts back the material that matches that state.
        Brain[Objid].GetComponent<Renderer>().material = Select_material;
        if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 1)
        {
            Text fadeimh = fadeimg.GetComponent<Text>();
            fadeimh.GetComponent<Text>().color = colorsele;
            fadeimg.GetComponent<Text>().font = fontsele;
        }
        else
        {
            Text fadeimh = fadeimg.GetComponent<Text>();
            fadeimh.GetComponent<Text>().color = colordesele;
            fadeimg.GetComponent<Text>().font = fontdesele;
        }
        isparentselect=false;
        
    }
    public void setinfomultylanguage()
    {

    }
    /// <summary>
    /// Reloads the current scene, discarding the state held by this component and every other one
    /// in the scene.
    /// </summary>
    public void home()
    {
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Full reset. It clears the selection and toggle flags, turns every part on with materials[0],
    /// ACTIVE true, knmaterial 0 and its collider on, and sets all four option labels to the
    /// deselected colour and font. Update_LAYER runs twice at the end.
    /// </summary>
    public void refreshsearch()
    {
       
        reset();
       

        fadeobj_firstclick_parentselect = false;
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;

        objectname = string.Empty;
        fadeotheroptionchk = false;
        fadeotheroption = true;
        hideotheroptionchk = true;

        
        selectedobj = false;
        Languageid = 0;
        isparentselect = false;
        selectedobj = false;

        for (int i = 0; i < Brain.Length; i++)
        {
            Brain[i].SetActive(true);
            Brain[i].GetComponent<MeshCollider>().enabled = true;
            Brain[i].GetComponent<Renderer>().material = Brain[i].GetComponent<knowobjects>().materials[0];
            Brain[i].GetComponent<knowobjects>().ACTIVE = true;
            Brain[i].GetComponent<knowobjects>().knmaterial = 0;
            
        }
        isparentselect = false;
        Text fadeimh = fadeimg.GetComponent<Text>();
        Text hideimth = hideimg.GetComponent<Text>();
        Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
        Text hideotheropimgth = hideotheropimg.GetComponent<Text>();

        fadeimh.GetComponent<Text>().color = colordesele;
        hideimth.GetComponent<Text>().color = colordesele;
        fadeotheropimgth.GetComponent<Text>().color = colordesele;
        hideotheropimgth.GetComponent<Text>().color = colordesele;

        fadeimg.GetComponent<Text>().font = fontdesele;
        hideimg.GetComponent<Text>().font = fontdesele;
        fadeotheropimg.GetComponent<Text>().font = fontdesele;
        hideotheropimg.GetComponent<Text>().font = fontdesele;


        fadeotheroption = true;



        fadeobj_firstclick_parentselect = false;

        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;


        

        Lay.GetComponent<layer_manage>().Update_LAYER();


      
            Lay.GetComponent<layer_manage>().Update_LAYER();
        
    }
    /// <summary>
    /// Same reset as refreshsearch, with a different ending: it clicks one of two view-change
    /// objects.
    /// </summary>
    public void refresh()
    {
        reset();
        fadeobj_firstclick_parentselect = false;
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;

        objectname = string.Empty;
        fadeotheroptionchk = false;
       fadeotheroption = true;
        hideotheroptionchk = true;

        
       
        selectedobj = false;
        Languageid = 0;
        isparentselect = false;
        selectedobj = false;

        for (int i = 0; i < Brain.Length; i++)
        {
            Brain[i].SetActive(true);
            Brain[i].GetComponent<MeshCollider>().enabled = true;
            Brain[i].GetComponent<Renderer>().material = Brain[i].GetComponent<knowobjects>().materials[0];
            Brain[i].GetComponent<knowobjects>().ACTIVE = true;
            Brain[i].GetComponent<knowobjects>().knmaterial = 0;
        }
        isparentselect = false;
        Text fadeimh = fadeimg.GetComponent<Text>();
        Text hideimth = hideimg.GetComponent<Text>();
        Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
        Text hideotheropimgth = hideotheropimg.GetComponent<Text>();

        fadeimh.GetComponent<Text>().color = colordesele;
        hideimth.GetComponent<Text>().color = colordesele;
        fadeotheropimgth.GetComponent<Text>().color = colordesele;
        hideotheropimgth.GetComponent<Text>().color = colordesele;

        fadeimg.GetComponent<Text>().font = fontdesele;
        hideimg.GetComponent<Text>().font = fontdesele;
        fadeotheropimg.GetComponent<Text>().font = fontdesele;
        hideotheropimg.GetComponent<Text>().font = fontdesele;


        fadeotheroption = true;
        

    
     fadeobj_firstclick_parentselect=false;

        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;



        // Update_LAYER runs here, twice, only while an active object named Digestive System
        // exists.
        if (GameObject.Find("Digestive System") )
        {
            Lay.GetComponent<layer_manage>().Update_LAYER();
            Lay.GetComponent<layer_manage>().Update_LAYER();
        }
        // Picks the view changer by whether an active Stomach_ exists: G_isolet when none is
        // found, G_isolet (1) otherwise. The chosen object must itself be active to be found.
        if (GameObject.Find("Stomach_")==null)
        {
            GameObject.Find("G_isolet").GetComponent<SmoothOrbitViewchanger12>().onclick();
        }
        else
        {
            GameObject.Find("G_isolet (1)").GetComponent<SmoothOrbitViewchanger12>().onclick();
        }


    }

    /// <summary>
    /// Clears flags and labels like refresh but leaves every part deactivated. Each part still gets
    /// materials[0], ACTIVE true and knmaterial 0, so a later SetActive(true) shows it in its base
    /// state. It does not call reset(), so the isolate label and iso_click are left as they were.
    /// </summary>
    public void viewclickDeactive()
    {
        fadeobj_firstclick_parentselect = false;
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;

        objectname = string.Empty;
        fadeotheroptionchk = false;
        fadeotheroption = true;
        hideotheroptionchk = true;



        selectedobj = false;
        Languageid = 0;
        isparentselect = false;
        selectedobj = false;

        for (int i = 0; i < Brain.Length; i++)
        {
           
            Brain[i].GetComponent<MeshCollider>().enabled = true;
            Brain[i].GetComponent<Renderer>().material = Brain[i].GetComponent<knowobjects>().materials[0];
            Brain[i].GetComponent<knowobjects>().ACTIVE = true;
            Brain[i].GetComponent<knowobjects>().knmaterial = 0;
            Brain[i].SetActive(false);

            isparentselect = false;
        }
        Text fadeimh = fadeimg.GetComponent<Text>();
        Text hideimth = hideimg.GetComponent<Text>();
        Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
        Text hideotheropimgth = hideotheropimg.GetComponent<Text>();

        fadeimh.GetComponent<Text>().color = colordesele;
        hideimth.GetComponent<Text>().color = colordesele;
        fadeotheropimgth.GetComponent<Text>().color = colordesele;
        hideotheropimgth.GetComponent<Text>().color = colordesele;

        fadeimg.GetComponent<Text>().font = fontdesele;
        hideimg.GetComponent<Text>().font = fontdesele;
        fadeotheropimg.GetComponent<Text>().font = fontdesele;
        hideotheropimg.GetComponent<Text>().font = fontdesele;


        fadeotheroption = true;




        fadeobj_firstclick_parentselect = false;

        
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;




        // A single Update_LAYER call, made only while Digestive System is found.
        if (GameObject.Find("Digestive System"))
        {
            Lay.GetComponent<layer_manage>().Update_LAYER();
        }


    }

	/// <summary>
	/// Toggles the current part between hidden and shown using its ACTIVE flag. Hiding sets
	/// hide_material and knmaterial 3, turns the collider off and deactivates the object; showing
	/// restores materials[0], knmaterial 0 and ACTIVE true. The hide label is lit while the part is
	/// hidden. Without a selection, or with cheakAnimationor3d false, only Update_LAYER runs.
	/// </summary>
	public void hide()
	{
        if (selectedobj&& cheakAnimationor3d)
        {
         

            if (Brain[Objid].GetComponent<knowobjects>().ACTIVE == true)
            {
                Brain[Objid].GetComponent<knowobjects>().ACTIVE = false;
                Text hideimth = hideimg.GetComponent<Text>();
                hideimth.GetComponent<Text>().color = colorsele;
                hideimg.GetComponent<Text>().font = fontsele;
                Brain[Objid].GetComponent<MeshCollider>().enabled = false;
                rend = Brain[Objid].GetComponent<Renderer>();
                rend.enabled = true;
                rend.sharedMaterial = hide_material;
                Brain[Objid].GetComponent<knowobjects>().knmaterial = 3;
                Brain[Objid].SetActive(false);

            }
            else
            {
               
                



                Brain[Objid].GetComponent<MeshCollider>().enabled = true;
                rend = Brain[Objid].GetComponent<Renderer>();
                rend.enabled = true;
                rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[0];
                Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
                Brain[Objid].GetComponent<knowobjects>().ACTIVE = true;
                Brain[Objid].SetActive(true);
                Text hideimth = hideimg.GetComponent<Text>();
                hideimth.GetComponent<Text>().color = colordesele;
                hideimg.GetComponent<Text>().font = fontdesele;
            }
        }
        Lay.GetComponent<layer_manage>().Update_LAYER();
	}

	/// <summary>
	/// Toggles on hideotheroptionchk: true hides every other part and lights the hide-others label,
	/// false shows them again.
	/// </summary>
	public void hideother()
	{
        if(selectedobj&& cheakAnimationor3d)
        {
        


            if (hideotheroptionchk== true)
            {
                for (int i = 0; i < Brain.Length; i++)
                {
                    // Entries that share the current part's name count as the current part and
                    // stay visible.
                    if (Brain[i].name == Brain[Objid].name)
                    {
                        rend = Brain[i].GetComponent<Renderer>();
                        rend.enabled = true;
                        rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
                        Brain[i].GetComponent<knowobjects>().knmaterial = 0;
                        Brain[Objid].GetComponent<MeshCollider>().enabled = true;
                        Brain[Objid].SetActive(true);
                        Text hideimth = hideimg.GetComponent<Text>();

                        hideimth.GetComponent<Text>().color = colordesele;
                        hideimg.GetComponent<Text>().font = fontdesele;
                        Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
                        fadeotheropimgth.GetComponent<Text>().color = colordesele;
                        fadeotheropimg.GetComponent<Text>().font = fontdesele;
                    }
                    else
                    {
                        Brain[i].GetComponent<MeshCollider>().enabled = false;
                        Brain[i].GetComponent<knowobjects>().ACTIVE = false;
                        rend = Brain[i].GetComponent<Renderer>();
                        rend.enabled = true;
                        rend.sharedMaterial = hide_material;
                        Brain[i].GetComponent<knowobjects>().knmaterial = 3;
                        Brain[i].SetActive(false);
                    }
                }
                hideotheroptionchk = false;
                Text hideotheropimgth = hideotheropimg.GetComponent<Text>();
                hideotheropimgth.GetComponent<Text>().color = colorsele;
                hideotheropimg.GetComponent<Text>().font = fontsele;
                clik_for_otherhide = true;


            }
            else
            {
                // Restores every other entry to materials[0], knmaterial 0, ACTIVE true and an
                // active collider, including entries that hide() had hidden one by one. The
                // current part is reactivated but its material is left as it is.
                for (int i = 0; i < Brain.Length; i++)
                {
                    if (Brain[i].name == Brain[Objid].name)
                    {
                        Brain[Objid].SetActive(true);
                        Brain[Objid].GetComponent<MeshCollider>().enabled = true;
                    }
                    else
                    {
                        Brain[i].SetActive(true);
                        Brain[i].GetComponent<MeshCollider>().enabled = true;
                        Brain[i].GetComponent<knowobjects>().ACTIVE = true;
                        rend = Brain[i].GetComponent<Renderer>();
                        rend.enabled = true;
                        rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
                        Brain[i].GetComponent<knowobjects>().knmaterial = 0;
                    }
                }
                hideotheroptionchk = true;
                Text hideotheropimgth = hideotheropimg.GetComponent<Text>();
                hideotheropimgth.GetComponent<Text>().color = colordesele;
                hideotheropimg.GetComponent<Text>().font = fontdesele;
            }
        }
        Lay.GetComponent<layer_manage>().Update_LAYER();
    }
    /// <summary>
    /// Prints each Brain name that occurs more than once by comparing every pair, so n entries take
    /// n*n comparisons. A name held by three entries is printed three times, once for each entry.
    /// </summary>
    public void copycamvalue()
    {
    	int count = 0;
    	for(int i=0;i<Brain.Length; i++)
    	{
    		count = 0;
    		for(int j=0;j<Brain.Length; j++)
    		{
    			if(Brain[i].name==Brain[j].name)
    				count++;
    		}
    		if(count>1)
    			print(" \n"+Brain[i].name);
    	}
    }

    /// <summary>
    /// Toggles on fadeother_click. The first call gives entries named like the current part
    /// materials[0] and all others materials[1] with knmaterial 1, all with colliders on. The
    /// second call returns every entry to materials[0]. Neither branch calls SetActive, so inactive
    /// parts stay inactive while their knmaterial changes.
    /// </summary>
    public void fadeeother()
    {
        if (selectedobj && cheakAnimationor3d)
        {
        

            if (fadeother_click == false)
            {
                for (int i = 0; i < Brain.Length; i++)
                {
                    if (Brain[i].name == Brain[Objid].name)
                    {
                        rend = Brain[i].GetComponent<Renderer>();
                        rend.enabled = true;
                        rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
                        Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
                        Brain[i].GetComponent<MeshCollider>().enabled = true;
                    }
                    else
                    {
                        rend = Brain[i].GetComponent<Renderer>();
                        rend.enabled = true;
                        rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[1];
                        Brain[i].GetComponent<knowobjects>().knmaterial =1;
                        Brain[i].GetComponent<MeshCollider>().enabled = true;
                    }
                }
                fadeother_click = true;
                fadeotheroptionchk = false;
                Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
                fadeotheropimgth.GetComponent<Text>().color = colorsele;
                fadeotheropimg.GetComponent<Text>().font = fontsele;
            }
            else
            {
                for (int i = 0; i < Brain.Length; i++)
                {

                    rend = Brain[i].GetComponent<Renderer>();
                    rend.enabled = true;
                    rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
                    Brain[i].GetComponent<knowobjects>().knmaterial = 0;

                    Brain[i].GetComponent<MeshCollider>().enabled = true;
                }
                Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
                fadeotheropimgth.GetComponent<Text>().color = colordesele;
                fadeotheropimg.GetComponent<Text>().font = fontdesele;
                fadeother_click = false;
                fadeotheroptionchk = true;
            }
        }
        Lay.GetComponent<layer_manage>().Update_LAYER();
    }
	

	/// <summary>
	/// Flips the current part between materials[0] with knmaterial 0 and materials[1] with
	/// knmaterial 1. Any non-zero code, including 3, takes the else branch and returns to
	/// materials[0] and knmaterial 0, without reactivating the object or its collider. objectname
	/// is cleared on every call that passes the gate.
	/// </summary>
	public void fadeobj()
	{
	
        if (selectedobj  && cheakAnimationor3d)
        {

            rend = Brain[Objid].GetComponent<Renderer>();
            rend.enabled = true;
            objectname = string.Empty;
            if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 0)
            {
                rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[1];
                Brain[Objid].GetComponent<knowobjects>().knmaterial = 1;
                Text fadeimh = fadeimg.GetComponent<Text>();
                fadeimh.GetComponent<Text>().color = colorsele;
                fadeimg.GetComponent<Text>().font = fontsele;
            }
            else
            {
                rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[0];
                Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
                Text fadeimh = fadeimg.GetComponent<Text>();
                fadeimh.GetComponent<Text>().color = colordesele;
                fadeimg.GetComponent<Text>().font = fontdesele;
            }
         
        }
        Lay.GetComponent<layer_manage>().Update_LAYER();
    }
    /// <summary>
    /// Set true by Start and by panel_on_screenin, set false by panel_on_screenout, and read
    /// through Get_panel_on_screen.
    /// </summary>
    public bool panel_on_screen;
    public void panel_on_screenin()
    {
        panel_on_screen = true;
    }
    public bool Get_panel_on_screen()
    {
        return panel_on_screen;
    }
    public void panel_on_screenout()
    {
        panel_on_screen = false;
    }
    /// <summary>
    /// Scrolled to its top by setobjdetails.
    /// </summary>
    public ScrollRect myScrollRect;

    /// <summary>
    /// A lighter reset. It gives parts materials[0], ACTIVE true, knmaterial 0 and active
    /// colliders, but never calls SetActive, so parts deactivated by hide, hideother or kisole stay
    /// inactive. It changes label colours but not fonts, and leaves selectedobj and iso_click as
    /// they were.
    /// </summary>
    public void refresh_for_search()
    {

        fadeobj_firstclick_parentselect = false;
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;

        objectname = string.Empty;
        fadeotheroptionchk = false;
        fadeotheroption = true;
        hideotheroptionchk = true;
        Languageid = 0;
        
        isparentselect = false;

        for (int i = 0; i < Brain.Length; i++)
        {
            Brain[i].GetComponent<MeshCollider>().enabled = true;
            Brain[i].GetComponent<Renderer>().material = Brain[i].GetComponent<knowobjects>().materials[0];
            Brain[i].GetComponent<knowobjects>().ACTIVE = true;
            Brain[i].GetComponent<knowobjects>().knmaterial = 0;
            // The label colour updates sit inside the loop, so they repeat once per part. With an
            // empty Brain they do not run at all.
            Text fadeimh = fadeimg.GetComponent<Text>();
            Text hideimth = hideimg.GetComponent<Text>();
            Text fadeotheropimgth = fadeotheropimg.GetComponent<Text>();
            Text hideotheropimgth = hideotheropimg.GetComponent<Text>();

            fadeimh.GetComponent<Text>().color = colordesele;
            hideimth.GetComponent<Text>().color = colordesele;
            fadeotheropimgth.GetComponent<Text>().color = colordesele;
            hideotheropimgth.GetComponent<Text>().color = colordesele;
            isparentselect = false;

        }
        fadeotheroption = true;
        


        fadeobj_firstclick_parentselect = false;
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;
    }

    void change_search_cam()
    {

    }
}
