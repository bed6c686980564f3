/*
 * Pans the object with a two-finger drag by the first finger's screen movement scaled by frame
 * time; a new second touch also records finger distance and scale.
 */
using System;


[System.Serializable]
public class movezom : UnityEngine.MonoBehaviour
{
	public float initialFingersDistance;
	public UnityEngine.Vector3 initialScale;
	public UnityEngine.Vector3 touchDeltaPosition;
	
	public void Update ()
	{
		int i = 0;
		foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
		{

			i ++;

			// Runs only at the second touch, so one finger does nothing.
			if (i == 2) 
			{ 
				if (UnityEngine.Input.touches[i - 1].phase == UnityEngine.TouchPhase.Began)
				{
					initialFingersDistance = UnityEngine.Vector2.Distance(UnityEngine.Input.touches[0].position, UnityEngine.Input.touches[1].position);
					initialScale = transform.localScale;
				}

				if (UnityEngine.Input.touchCount == 2) {

					if (UnityEngine.Input.GetTouch (0).phase == UnityEngine.TouchPhase.Moved) {
						if (UnityEngine.Input.GetTouch (1).phase == UnityEngine.TouchPhase.Moved ) {

							touchDeltaPosition = UnityEngine.Input.GetTouch (0).deltaPosition;

							// A delta of (10, 0) over 0.02 seconds moves 0.2 units along local x.
							transform.Translate (touchDeltaPosition * UnityEngine.Time.deltaTime);

						}
					}
				}
			}
		}			
	}
}
