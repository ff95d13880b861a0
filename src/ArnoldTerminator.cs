/*
 * Routine that plays the terminator clip on the character, on a separate model and on a separate
 * animator object. It stops the two extra objects first so that all three start in step.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldTerminator : ArnoldIdle  
{
	public GameObject TerminatorModel;
	public GameObject TerminatorAnimator;
	public GameObject Body;
	public GameObject Hand;
	
	public override void Invisible()
	{
		base.Invisible ();
		// The body and hand meshes are hidden whenever the controller clears all routines.
		Body.renderer.enabled = false;
		Hand.renderer.enabled = false;
		TerminatorAnimator.animation.Stop();
		TerminatorModel.animation.Stop();
	}
	
	protected override void Play ()
	{
		Body.renderer.enabled = false;
		Hand.renderer.enabled = false;
		TerminatorAnimator.animation.Stop();
		TerminatorModel.animation.Stop();
		Arnold.animation.Play("terminator");
		TerminatorModel.animation.Play("terminator");
		TerminatorAnimator.animation.Play("Terminator");
	}
}
