/*
 * Routine that plays the talkhand clip on the character.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldTalkHand : ArnoldIdle  
{
	protected override void Play ()
	{
		Arnold.animation.Play("talkhand");
	}
}
