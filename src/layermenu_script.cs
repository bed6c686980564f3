using UnityEngine;
/// <summary>
/// The layer menu's open flag; hidek slides the menu out.
/// </summary>
public class layermenu_script : MonoBehaviour {

	public bool conviewd;

	public void hidek()
	{
		GetComponent<Animator>().SetBool("SlideOut", false);
		conviewd = false;
	}
}
