using UnityEngine;
/// <summary>
/// Sets each layer button's status from whether its layer is shown.
/// </summary>
public class layer_manage : MonoBehaviour {

	public GameObject[] layerbuttons;

	public void Update_LAYER()
	{
		for (int i = 0; i < layerbuttons.Length; i++)
		{
			layer_show_hide button = layerbuttons[i].GetComponent<layer_show_hide>();
			button.status = button.layer.activeSelf;
		}
	}
}
