using UnityEngine;
/// <summary>
/// A body system's parts.
/// </summary>
public class childActive : MonoBehaviour {

	public GameObject[] Childgameobject;
}
