/*
 * Routine that plays the tobe clip on the character and on a separate model, plus a clip on an
 * animator object. It shows the Sigar prop until the routine is cleared.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldToBe : ArnoldIdle  
{
	public GameObject ToBeModel;
	public GameObject ToBeAnimator;
	public GameObject Sigar;
	
	public override void Invisible()
	{
		base.Invisible ();
		Sigar.renderer.enabled = false;
		ToBeModel.animation.Stop();
		ToBeAnimator.animation.Stop();
	}
	
	protected override void Play ()
	{
		Sigar.renderer.enabled = true;
		ToBeModel.animation.Stop();
		ToBeAnimator.animation.Stop();
		Arnold.animation.Play("tobe");
		ToBeModel.animation.Play("tobe");
		ToBeAnimator.animation.Play("ToBeOrNotToBe");
	}
}
