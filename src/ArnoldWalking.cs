/*
 * Routine that plays the walking clip on the character.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldWalking : ArnoldIdle  
{
	protected override void Play ()
	{
		Arnold.animation.Play("walking");
	}
}
