using UnityEngine;
/// <summary>
/// While moving is set, points the orbit camera at this part on the next frame and clears it.
/// </summary>
public class SmoothOrbitViewchanger : MonoBehaviour {

	public bool moving;

	void Update () {
		if (moving)
		{
			GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().target = transform;
			moving = false;
		}
	}
}
