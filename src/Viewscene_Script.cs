/*
 * Switches between two brain display sets. lodescene1 and lodescene3 enable the Brain_color pair
 * and disable the Brainmulty_color pair; lodescene2 and lodescene4 do the reverse. Each also hides
 * paneleview, resets the ii image to white and calls M() on the Malefemalescript of "MF".
 * lodescene3 and lodescene4 also hide pieces by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Viewscene_Script : MonoBehaviour
{
    public string Scenename;
    public GameObject Brain_color;
    public GameObject GameBrain_color;
    public GameObject paneleview;
    public GameObject Brainmulty_color;
    public GameObject GameBrainmulty_color;

    public GameObject ii;


    Color c;
    void Start()
    {

    }

    public void lodescene1()
    {
        Brain_color.SetActive(true);
        GameBrain_color.SetActive(true);
        Brainmulty_color.SetActive(false);
        GameBrainmulty_color.SetActive(false);
        paneleview.SetActive(false);
        ii.GetComponent<Image>().color = Color.white;
        GameObject.Find("MF").GetComponent<Malefemalescript>().M();
    }
    public void lodescene2()
    {
        Brain_color.SetActive(false);
        GameBrain_color.SetActive(false);
        Brainmulty_color.SetActive(true);
        GameBrainmulty_color.SetActive(true);
        ii.GetComponent<Image>().color = Color.white;
        paneleview.SetActive(false);
        GameObject.Find("MF").GetComponent<Malefemalescript>().M();
    }
    public void lodescene3()
    {
        // The SetActive(true) calls run before the Find calls, so objects enabled here are visible
        // to Find and can then be hidden.
        Brain_color.SetActive(true);
        GameBrain_color.SetActive(true);
        Brainmulty_color.SetActive(false);
        GameBrainmulty_color.SetActive(false);
        ii.GetComponent<Image>().color = Color.white;
        // GameObject.Find returns only active objects, so a piece hidden by an earlier call is
        // not found and stays hidden.
        GameObject.Find("Leftbrain")?.SetActive(false);
        GameObject.Find("Left cerebellum")?.SetActive(false);
        GameObject.Find("MF").GetComponent<Malefemalescript>().M();
        paneleview.SetActive(false);
    }
    public void lodescene4()
    {
        Brain_color.SetActive(false);
        GameBrain_color.SetActive(false);
        Brainmulty_color.SetActive(true);
        GameBrainmulty_color.SetActive(true);
        // The ?. operator skips a piece that Find did not return, such as one already hidden, so
        // repeated calls do not throw.
        GameObject.Find("Leftbrain")?.SetActive(false);
        GameObject.Find("Rightbrain")?.SetActive(false);
        ii.GetComponent<Image>().color = Color.white;
        paneleview.SetActive(false);
        GameObject.Find("MF").GetComponent<Malefemalescript>().M();
    }
}
