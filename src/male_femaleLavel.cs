using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Counts clicks and labels the Text "Male" on an odd count, "Female" on an even one.
/// </summary>
public class male_femaleLavel : MonoBehaviour {

	public int click;

	public void _click()
	{
		click++;
		if (click % 2 == 1)
		{
			GetComponent<Text>().text = "Male";
		}
		else
		{
			GetComponent<Text>().text = "Female";
		}
	}
}
