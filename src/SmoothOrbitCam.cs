using UnityEngine;
/// <summary>
/// The orbit camera: target is what it orbits. fadeval starts a fade of the view that Update
/// steps by Time.deltaTime until fadevalue reaches fadeto.
/// </summary>
public class SmoothOrbitCam : MonoBehaviour {

	public Transform target;
	public bool fading;
	public float fadevalue;
	public float fadeto;

	public void fadeval(bool fade, float from, float to)
	{
		fading = fade;
		fadevalue = from;
		fadeto = to;
	}

	void Update () {
		if (fading)
		{
			fadevalue = Mathf.MoveTowards(fadevalue, fadeto, Time.deltaTime);
			fading = fadevalue != fadeto;
		}
	}
}
