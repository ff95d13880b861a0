/*
 * Drives a character that idles for a random 30 to 80 seconds, then plays one of eight routines
 * picked at random and goes back to idle. Every frame, each routine checks its own clip. When a
 * routine's clip ends, its end event calls Idle, which clears the busy flag and restarts the
 * countdown.
 */
using UnityEngine;

public class ArnoldController : MonoBehaviour  
{
	private const float MaxTimeIdle = 80f;
	private const float MinTimeIdle = 30f;
	
	public ArnoldIdle 		IdleModel;
	public ArnoldWalking 	WalkingModel;
	public ArnoldAngry 		AngryModel;
	public ArnoldGangnam	GangnamModel;
	public ArnoldSleep		SleepModel;
	public ArnoldCocainum 	CocainumModel;
	public ArnoldTalkHand	TalkHandModel;
	public ArnoldTerminator	TerminatorModel;
	public ArnoldToBe		ToBeModel;
	
	private bool isBusy = false;
	
	/// <summary>
	/// Start() calls Idle(), which overwrites this first value at once.
	/// </summary>
	private float TimeLeft = MinTimeIdle;
	
	private void Start()
	{
		// Stops every clip and hides every prop before the handlers are attached and idle starts.
		invis();
		
		WalkingModel.onAnimationEnd += Idle;
		AngryModel.onAnimationEnd += Idle;
		GangnamModel.onAnimationEnd += Idle;
		SleepModel.onAnimationEnd += Idle;
		CocainumModel.onAnimationEnd += Idle;
		TalkHandModel.onAnimationEnd += Idle;
		TerminatorModel.onAnimationEnd += Idle;
		ToBeModel.onAnimationEnd += Idle;
		
		Idle();
	}
	
	private void Update()
	{
		IdleModel.Update();
		WalkingModel.Update();
		AngryModel.Update();
		GangnamModel.Update();
		SleepModel.Update();
		CocainumModel.Update();
		TalkHandModel.Update();
		TerminatorModel.Update();
		ToBeModel.Update();
		
		// The countdown runs only while idling, and DoSomething sets isBusy, so it fires once per
		// idle period.
		if(!isBusy)
		{
			TimeLeft -= Time.deltaTime;
			
			if(TimeLeft < 0)
				DoSomething();
		}
	}
	
	private void Idle()
	{
		isBusy = false;
		IdleModel.PlayAnimation();
		// Float Random.Range includes both ends, so the wait is 30 to 80 seconds.
		TimeLeft = Random.Range(MinTimeIdle, MaxTimeIdle);
	}
	
	private void invis()
	{
		IdleModel.Invisible();
		WalkingModel.Invisible();
		AngryModel.Invisible();
		GangnamModel.Invisible();
		SleepModel.Invisible();
		CocainumModel.Invisible();
		TalkHandModel.Invisible();
		TerminatorModel.Invisible();
		ToBeModel.Invisible();
		
	}
	
	private void DoSomething()
	{
		if(isBusy)
			return;
		
		isBusy = true;
		// Stops the idle clip and hides every prop so that only the chosen routine shows.
		invis();
		// Integer Random.Range excludes its upper bound, which gives 0 to 7, one case per routine.
		switch(Random.Range(0,8))
		{
		case 0:
			WalkingModel.PlayAnimation();
		break;
		case 1:
			AngryModel.PlayAnimation();
		break;
		case 2:
			GangnamModel.PlayAnimation();
		break;
		case 3:
			SleepModel.PlayAnimation();
		break;
		case 4:
			CocainumModel.PlayAnimation();
		break;
		case 5:
			TalkHandModel.PlayAnimation();
		break;
		case 6:
			TerminatorModel.PlayAnimation();
		break;
		case 7:
			ToBeModel.PlayAnimation();
		break;
		}
	}
	
	private void SleepNow()
	{
		isBusy = true;
		SleepModel.PlayImmediately();
	}
}
