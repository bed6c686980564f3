using UnityEngine;
/// <summary>
/// The view menu's open flag; hidek_forinfoclick slides the menu out.
/// </summary>
public class viewpanhide : MonoBehaviour {

	public bool conviewd;

	public void hidek_forinfoclick()
	{
		GetComponent<Animator>().SetBool("SlideOut", false);
		conviewd = false;
	}
}
