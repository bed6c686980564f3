using UnityEngine;
/// <summary>
/// A preset view: a click points the orbit camera at this object.
/// </summary>
public class SmoothOrbitViewchanger12 : MonoBehaviour {

	public void onclick()
	{
		GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().target = transform;
	}
}
