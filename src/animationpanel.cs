/*
 * Controls a two-state animation panel. walk and run flip the Animator bool "change" on
 * animationGameobject and swap which of the texts t and t1 gets the highlight colour. return3d
 * closes the panel and restores the skeleton objects.
 */
using UnityEngine;
using UnityEngine.UI;
public class animationpanel : MonoBehaviour {

	public GameObject anim;
	public GameObject skeleton;
	public bool clicked;
	public GameObject animationGameobject;
	public GameObject ligament;
	public GameObject Sceletonmain;
	Color highlight;
	public Text t;
	public Text t1;
	Animator animator;
	// Use this for initialization
	void Start () {
		clicked = true;
		 // Color takes components in 0–1, so the 0–255 values are scaled down.
		 highlight = new Color (0f, 150f / 255f, 1f, 1f);
		t.color = highlight;
		animator = animationGameobject.GetComponent<Animator> ();
	}
	public void walk()
	{
		animator = animationGameobject.GetComponent<Animator> ();
		animator.SetBool ("change", true);
		t.color =Color.white;
		t1.color =highlight;
	}
	public void run()
	{
		t.color =highlight;
		t1.color =Color.white;
		animator = animationGameobject.GetComponent<Animator> ();
		animator.SetBool ("change", false);
	}
	/// <summary>
	/// The labels return to the run colours, but "change" keeps its value. "animation_Panel" must
	/// still be active for Find to return it.
	/// </summary>
	public void return3d()
	{
		skeleton.SetActive (true);
		anim.SetActive (false);
		Sceletonmain.SetActive (true);
		t.color =highlight;
		t1.color =Color.white;
		ligament.SetActive (true);
        GameObject.Find ("animation_Panel").SetActive(false);
        GameObject.Find("G_isolet").GetComponent<SmoothOrbitViewchanger12> ().onclick();
    }
	// Update is called once per frame
	void Update () {
		
	}
}
