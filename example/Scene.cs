using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Does the engine's part: builds in code the objects that the scene would hold, steps its frames and
/// passes messages, for the program and the tests alike.
/// </summary>
public static class Scene
{
	/// <summary>
	/// Placeholder length of every clip but idle, which loops: the art is missing.
	/// </summary>
	public const float ClipLength = 3f;
	
	/// <summary>
	/// Fills objects by name and returns the behaviours: controller, camera, shake.
	/// </summary>
	public static MonoBehaviour[] Build(Dictionary<string, GameObject> objects)
	{
		GameObject arnold = Add(objects, "Arnold", "idle", "walking", "angry", "gangnam_start", "gangnam_loop", "gangnam_end",
			"sleep_start", "sleep_loop", "sleep_end", "cocainum", "talkhand", "terminator", "tobe");
		ArnoldController controller = new ArnoldController();
		controller.IdleModel = new ArnoldIdle { Arnold = arnold };
		controller.WalkingModel = new ArnoldWalking { Arnold = arnold };
		controller.AngryModel = new ArnoldAngry { Arnold = arnold };
		controller.GangnamModel = new ArnoldGangnam { Arnold = arnold };
		controller.SleepModel = new ArnoldSleep { Arnold = arnold };
		controller.CocainumModel = new ArnoldCocainum { Arnold = arnold, CocainumModel = Add(objects, "CocainumModel", "cocainum"),
			Hat = Add(objects, "Hat") };
		controller.TalkHandModel = new ArnoldTalkHand { Arnold = arnold };
		controller.TerminatorModel = new ArnoldTerminator { Arnold = arnold, TerminatorModel = Add(objects, "TerminatorModel", "terminator"),
			TerminatorAnimator = Add(objects, "TerminatorAnimator", "Terminator"), Body = Add(objects, "Body"), Hand = Add(objects, "Hand") };
		controller.ToBeModel = new ArnoldToBe { Arnold = arnold, ToBeModel = Add(objects, "ToBeModel", "tobe"),
			ToBeAnimator = Add(objects, "ToBeAnimator", "ToBeOrNotToBe"), Sigar = Add(objects, "Sigar") };
		WallPapperCamera camera = new WallPapperCamera();
		CameraShake shake = new CameraShake();
		shake.ShakedCamera = camera;
		return new MonoBehaviour[] { controller, camera, shake };
	}
	
	/// <summary>
	/// An object with clips gets an Animation; one without is a prop with a Renderer.
	/// </summary>
	private static GameObject Add(Dictionary<string, GameObject> objects, string name, params string[] clips)
	{
		GameObject added = new GameObject();
		if(clips.Length == 0)
			added.renderer = new Renderer();
		else
		{
			added.animation = new Animation();
			foreach(string clip in clips)
				added.animation.AddClip(clip, clip == "idle" ? float.PositiveInfinity : ClipLength);
		}
		objects.Add(name, added);
		return added;
	}
	
	/// <summary>
	/// Steps frames of simulated time: the camera's fixed steps that fall in each frame, then the
	/// controller's Update, then frame.
	/// </summary>
	public static void Run(MonoBehaviour[] behaviours, float seconds, Action frame = null)
	{
		for(float end = Time.time + seconds; Time.time < end; )
		{
			int fixedSteps = (int)(Time.time / Time.fixedDeltaTime);
			Time.time += Time.deltaTime;
			for(fixedSteps = (int)(Time.time / Time.fixedDeltaTime) - fixedSteps; fixedSteps > 0; fixedSteps--)
				behaviours[1].SendMessage("FixedUpdate");
			behaviours[0].SendMessage("Update");
			if(frame != null)
				frame();
		}
	}
	
	/// <summary>
	/// Sends the message to each behaviour that has the method.
	/// </summary>
	public static void Send(MonoBehaviour[] behaviours, string message, object value = null)
	{
		foreach(MonoBehaviour behaviour in behaviours)
			behaviour.SendMessage(message, value);
	}
}
