using UnityEngine;
/// <summary>
/// Keeps a cut's local position and scale from Start, so refesh can undo a pinch-zoom or a
/// two-finger move.
/// </summary>
public class cavitiman : MonoBehaviour {

	Vector3 startposition;
	Vector3 startscale;

	void Start () {
		startposition = transform.localPosition;
		startscale = transform.localScale;
	}

	public void refesh()
	{
		transform.localPosition = startposition;
		transform.localScale = startscale;
	}
}
