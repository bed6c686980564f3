using UnityEngine;
/// <summary>
/// A new view snaps the description back to its top.
/// </summary>
public class viewscript : MonoBehaviour {

	public void click_()
	{
		GameObject.Find("Game").GetComponent<kmain>().inforeset();
	}
}
