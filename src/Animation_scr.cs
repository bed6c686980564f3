using UnityEngine;
/// <summary>
/// A view click leaves the animation for the 3D view.
/// </summary>
public class Animation_scr : MonoBehaviour {

	public void viewclickflip()
	{
		GameObject.Find("Game").GetComponent<kmain>().cheakAnimationor3d = true;
	}
}
