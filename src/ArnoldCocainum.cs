using UnityEngine;

[System.Serializable]
public class ArnoldCocainum : ArnoldIdle  
{
	/// <summary>
	/// Separate prop object animated in step with the character; the hat is shown from this routine
	/// until another routine is picked.
	/// </summary>
	public GameObject CocainumModel;
	public GameObject Hat;
	
	/// <summary>
	/// Hides the hat and stops the prop so they do not linger once another routine starts.
	/// </summary>
	public override void Invisible()
	{
		base.Invisible ();
		Hat.renderer.enabled = false;
		CocainumModel.animation.Stop();
	}
	
	protected override void Play ()
	{
		Hat.renderer.enabled = true;
		CocainumModel.animation.Stop();
		Arnold.animation.Play("cocainum");
		CocainumModel.animation.Play("cocainum");
	}
}
