using UnityEngine;
/// <summary>
/// Holds the name of the cut on show; View_select sets it and finds the cut by it.
/// </summary>
public class touchman : MonoBehaviour {

	public string cut;
}
