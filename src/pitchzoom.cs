using System;


[System.Serializable]
public class pitchzoom : UnityEngine.MonoBehaviour
{
	public float initialFingersDistance;
	public float initialFingersDistance1;
	public UnityEngine.Vector3 initialScale;
	
	public void Update ()
	{
		
		
		int i = 0;

		foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
		{

			i ++;

			if (i == 2) 
			{ 
				// The frame the second touch begins records the baseline distance and scale that
				// later frames measure against.
				if (UnityEngine.Input.touches[i - 1].phase == UnityEngine.TouchPhase.Began)
				{
					initialFingersDistance = UnityEngine.Vector2.Distance(UnityEngine.Input.touches[0].position, UnityEngine.Input.touches[1].position);
					initialScale = transform.localScale;
					initialFingersDistance1 = initialFingersDistance;
					
				} else {
					
					float fingersDistance = UnityEngine.Vector2.Distance(UnityEngine.Input.touches[0].position, UnityEngine.Input.touches[1].position);
					
					// With fingers 200 pixels apart at the start and 300 pixels now, the ratio is
					// 1.5, so the scale becomes 1.5 times the recorded scale. With no baseline distance
					// the scale is left as it is.
					float newZoomLevel = fingersDistance / initialFingersDistance;
					
					if (initialFingersDistance > 0)
						transform.localScale = initialScale * newZoomLevel;
				 }
			}
		}			
	}
}
