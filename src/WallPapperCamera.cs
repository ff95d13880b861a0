/*
 * Eases the camera toward a horizontal offset that is set from a string. After Shake, it jitters
 * the camera around a drifting base point, with an amplitude that shrinks as the shake time runs
 * out.
 */
using UnityEngine;

public class WallPapperCamera : MonoBehaviour 
{		
	public float scaleFactor = 1f;
	
	private Vector3 newPosition;
	private float camOffsetFactor = 0.5f;
	
	private float TimeShake = 0f;
	private float AmountShake = 0f;
	private Vector3 ShakePosition;
	
	private void FixedUpdate()
	{
		// A factor of 0.5 maps to x 0. For example, a factor of 0.2 with scaleFactor 1 gives x
		// -0.3.
		newPosition = new Vector3((camOffsetFactor - 0.5f)*scaleFactor, 0f, 0f);
		
		if(TimeShake > 0)
		{
			TimeShake -= Time.fixedDeltaTime;
			// Random offset in [-Amount, Amount], scaled below by remaining time so the shake
			// fades out.
			float xShift = Random.Range(0,AmountShake*2) - AmountShake;
			float yShift = Random.Range(0,AmountShake*2) - AmountShake;
			transform.localPosition = new Vector3(ShakePosition.x + xShift*TimeShake, yShift*TimeShake, 0);
			ShakePosition = Vector3.Lerp(ShakePosition, newPosition, 0.02f);
		}
		else
		{
			TimeShake = 0f;
			transform.localPosition = Vector3.Lerp(transform.localPosition, newPosition, 0.02f);
		}
	}
	
	public void SetCamOffsetFactor(string offset)
	{
		// Inverts the parsed value: "0.2" gives a factor of 0.8, so the target x is 0.3 times
		// scaleFactor.
		camOffsetFactor = 1f - float.Parse(offset);
	}
	
	public void Shake(float Amount, float ShakeTime)
	{
		TimeShake = ShakeTime;
		AmountShake = Amount;
		ShakePosition = transform.localPosition;
	}
}
