/*
 * Routine that plays the angry clip on the character.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldAngry : ArnoldIdle 
{
	protected override void Play ()
	{
		Arnold.animation.Play("angry");
	}
}
