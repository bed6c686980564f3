using UnityEngine;
/// <summary>
/// Speech settings: Audio_objectname speaks part names, Audio_speak is set while a description
/// is being spoken.
/// </summary>
public class TTSDemoSceneManager : MonoBehaviour {

	public bool Audio_objectname;
	public bool Audio_speak;

	public void play_obj(string name)
	{
		EasyTTSUtil.Speak(name);
	}
}
