/*
 * Plays a dance intro, then one to nine queued loops (integer Random.Range excludes 10), then an
 * outro.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldGangnam : ArnoldIdle 
{
	protected override void Play ()
	{
		Arnold.animation.Play("gangnam_start");
		int rand = Random.Range(1, 10);
		for(int i = 0; i < rand; i++)
		{
			Arnold.animation.PlayQueued("gangnam_loop");			
		}
		Arnold.animation.PlayQueued("gangnam_end");
	}
}
