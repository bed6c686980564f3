using UnityEngine;
/// <summary>
/// The part info panel: panlbuth shows it and panlbuths hides it.
/// </summary>
public class conhide : MonoBehaviour {

	public bool isVertibra;

	public void panlbuth()
	{
		gameObject.SetActive(true);
	}

	public void panlbuths()
	{
		gameObject.SetActive(false);
	}
}
