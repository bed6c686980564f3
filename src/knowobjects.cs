using UnityEngine;
/// <summary>
/// One selectable part: its look (knmaterial 0 normal, 1 faded, 3 hidden), its two materials and
/// its description texts, of which kmain shows the first.
/// </summary>
public class knowobjects : MonoBehaviour {

	public bool ACTIVE = true;
	public Material[] materials;
	public int knmaterial;
	public string[] objectinfo;

	public void search_calltoSmoth()
	{
		GetComponent<SmoothOrbitViewchanger>().moving = true;
	}
}
