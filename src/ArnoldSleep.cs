/*
 * Sleeping routine that plays an intro, then one to nine queued loops, then an outro.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldSleep : ArnoldIdle  
{
	protected override void Play ()
	{
		Arnold.animation.Play("sleep_start");
		int rand = Random.Range(1, 10);
		for(int i = 0; i < rand; i++)
		{
			Arnold.animation.PlayQueued("sleep_loop");
		}
		Arnold.animation.PlayQueued("sleep_end");
	}
	
	/// <summary>
	/// Skips the intro and the isPlaying guard, then runs one loop, one queued loop and the outro.
	/// </summary>
	public void PlayImmediately()
	{
		isPlaying = true;
		Arnold.animation.Play("sleep_loop");
		Arnold.animation.PlayQueued("sleep_loop");
		Arnold.animation.PlayQueued("sleep_end");
	}
}
