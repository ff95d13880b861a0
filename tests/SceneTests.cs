/*
 * Tests run the scene that Scene.Build makes through simulated frames and check which clip plays
 * on each object, which props show and where the camera sits. The constructor sets the shared
 * Time.time back to zero, builds a fresh scene and sends Start to the controller. RunUntil steps
 * one frame at a time until its condition holds, asserts it did so within a time limit and returns
 * the seconds taken, which tests then check against ranges.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Each job through the scene as example/ builds it; one class, as the engine's time is shared.
/// </summary>
public class SceneTests
{
	private readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	private readonly MonoBehaviour[] behaviours;
	private readonly ArnoldController controller;
	
	public SceneTests()
	{
		// Time.time is static, so without this reset each test would begin at the time the
		// previous test ended.
		Time.time = 0f;
		behaviours = Scene.Build(objects);
		controller = (ArnoldController)behaviours[0];
		controller.SendMessage("Start");
	}
	
	private string Clip(string name)
	{
		// Null when nothing plays, as after a last clip's three seconds run out; an object added
		// without clips has no Animation here.
		return objects[name].animation.playingClip;
	}
	
	/// <summary>
	/// Steps frames until done holds, failing past the given seconds; returns the seconds taken.
	/// </summary>
	private float RunUntil(Func<bool> done, float seconds)
	{
		float start = Time.time;
		while(!done())
		{
			// The check comes before each step, so a condition that already holds passes even with
			// a limit of zero.
			Assert.True(Time.time - start < seconds, "not done in time");
			// One deltaTime of 1/30 s makes Run step exactly one frame.
			Scene.Run(behaviours, Time.deltaTime);
		}
		return Time.time - start;
	}
	
	[Fact]
	public void IdlesThenPlaysARoutineAndIdlesAgain()
	{
		Assert.Equal("idle", Clip("Arnold"));
		Assert.InRange(RunUntil(() => Clip("Arnold") != "idle", 80.1f), 30f, 80.1f);
		// The longest routine is sleep: start, nine loops and end.
		RunUntil(() => Clip("Arnold") == "idle", 11 * Scene.ClipLength + 0.1f);
		Scene.Run(behaviours, 29f);
		Assert.Equal("idle", Clip("Arnold"));
	}
	
	[Fact]
	public void GangnamLoopsOneToNineTimesBetweenStartAndEnd()
	{
		RunUntil(() => Clip("Arnold") == "gangnam_start", 10000f);
		// At 3.1 s gangnam_start has ended, so the next clip in the queue plays.
		Scene.Run(behaviours, Scene.ClipLength + 0.1f);
		Assert.Equal("gangnam_loop", Clip("Arnold"));
		Assert.InRange(RunUntil(() => Clip("Arnold") == "gangnam_end", 30f), Scene.ClipLength - 0.2f, 9 * Scene.ClipLength);
		RunUntil(() => Clip("Arnold") == "idle", Scene.ClipLength + 0.1f);
	}
	
	[Fact]
	public void CocainumShowsTheHatUntilTheNextRoutine()
	{
		RunUntil(() => Clip("Arnold") == "cocainum", 10000f);
		Assert.True(objects["Hat"].renderer.enabled);
		Assert.Equal("cocainum", Clip("CocainumModel"));
		do
		{
			RunUntil(() => Clip("Arnold") == "idle", Scene.ClipLength + 0.1f);
			Assert.True(objects["Hat"].renderer.enabled);
			RunUntil(() => Clip("Arnold") != "idle", 80.1f);
		}
		while(Clip("Arnold") == "cocainum");
		Assert.False(objects["Hat"].renderer.enabled);
		Assert.Null(Clip("CocainumModel"));
	}
	
	[Fact]
	public void ScrollEasesTheCameraTowardTheOffset()
	{
		Transform camera = behaviours[1].transform;
		Scene.Send(behaviours, "SetCamOffsetFactor", "0.8");
		behaviours[1].SendMessage("FixedUpdate");
		// With factor 0.8 the target is 1 - 0.8 - 0.5 = -0.3, and one fixed step moves 0.02 of the
		// way: -0.006.
		Assert.Equal((1f - 0.8f - 0.5f) * 0.02f, camera.localPosition.x, 5);
		Scene.Run(behaviours, 10f);
		Assert.Equal(1f - 0.8f - 0.5f, camera.localPosition.x, 3);
	}
	
	[Fact]
	public void ShakeMovesTheCameraForTwoSecondsThenEasesBack()
	{
		Transform camera = behaviours[1].transform;
		float moved = 0f;
		Scene.Send(behaviours, "ShakeCamera", 1f);
		// Keeps the largest |y| seen in any frame.
		Scene.Run(behaviours, 1.9f, () => moved = Math.Max(moved, Math.Abs(camera.localPosition.y)));
		Assert.True(moved > 0.01f);
		Scene.Run(behaviours, 10f);
		Assert.Equal(0f, camera.localPosition.x, 3);
		Assert.Equal(0f, camera.localPosition.y, 3);
	}
	
	[Fact]
	public void ASecondPlayAnimationOnAPlayingModelIsIgnored()
	{
		controller.GangnamModel.PlayAnimation();
		Scene.Run(behaviours, Scene.ClipLength + 1f);
		controller.GangnamModel.PlayAnimation();
		// Four seconds in, gangnam_loop plays, and the second call must not restart gangnam_start.
		Assert.Equal("gangnam_loop", Clip("Arnold"));
	}
	
	[Fact]
	public void SleepNowSleepsThroughTheLoopsThenIdles()
	{
		// Sent again past the longest idle pause: the countdown must not break into the sleep.
		for(int i = 0; i < 20; i++)
		{
			Scene.Send(behaviours, "SleepNow");
			// The frame check runs every 1/30 s, so no frame in the 100 seconds may leave
			// sleep_loop.
			Scene.Run(behaviours, 5f, () => Assert.Equal("sleep_loop", Clip("Arnold")));
		}
		Assert.InRange(RunUntil(() => Clip("Arnold") == "sleep_end", 2f), 0.9f, 1.1f);
		RunUntil(() => Clip("Arnold") == "idle", Scene.ClipLength + 0.1f);
	}
}
