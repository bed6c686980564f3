using UnityEngine;
/// <summary>
/// The rewarded-video panel. remove keeps the name of the lock to lift, and Sucsessful lifts it
/// once the video is watched, so the locked view opens on the next click.
/// </summary>
public class Rewaedpanalclick : MonoBehaviour {

	public string lockname;

	public void start1()
	{
		GetComponent<Animator>().SetBool("slidein", true);
	}

	public void remove(string name)
	{
		lockname = name;
	}

	public void Sucsessful()
	{
		GameObject.Find(lockname).SetActive(false);
	}

	public void x()
	{
		GetComponent<Animator>().SetBool("slidein", false);
	}
}
