using UnityEngine;
/// <summary>
/// A layer button: onclick flips status and shows or hides the layer.
/// </summary>
public class layer_show_hide : MonoBehaviour {

	public bool status;
	public GameObject layer;

	public void onclick()
	{
		status = !status;
		layer.SetActive(status);
	}
}
