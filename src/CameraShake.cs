/*
 * Forwards a shake request to the camera with a fixed duration of two.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour 
{		
	public WallPapperCamera ShakedCamera;
	
	private void ShakeCamera(float Amount)
	{
		ShakedCamera.Shake(Amount, 2);
	}
}
