using UnityEngine;
/// <summary>
/// M shows the male model and hides the female one.
/// </summary>
public class Malefemalescript : MonoBehaviour {

	public GameObject male;
	public GameObject female;

	public void M()
	{
		male.SetActive(true);
		female.SetActive(false);
	}
}
