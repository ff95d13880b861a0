/*
 * Base routine that plays a clip on the character and checks it in Update. Once the clip stops, it
 * clears isPlaying and raises onAnimationEnd.
 */
using UnityEngine;

[System.Serializable]
public class ArnoldIdle  
{
	public GameObject Arnold;
	public event eAnimationEvent onAnimationEnd;
	
	protected bool isPlaying = false;
	
	public virtual void Invisible()
	{
		Arnold.animation.Stop();
		isPlaying = false;
	}
	
	public void PlayAnimation()
	{
		// Ignores repeat calls until the clip ends or Invisible resets the flag.
		if(isPlaying)
			return;
		
		isPlaying = true;
		Arnold.animation.Stop();
		Play();
	}
	
	protected virtual void Play()
	{
		Arnold.animation.Play("idle");
	}
	
	public void Update()
	{
		if(isPlaying)
		{
			if(!Arnold.animation.isPlaying)
			{
				StopAnimation();
			}
		}
	}
	
	private void StopAnimation()
	{
		isPlaying = false;
		if(onAnimationEnd != null)
			onAnimationEnd();
	}
}
