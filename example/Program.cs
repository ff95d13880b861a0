using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Starts the scene, then takes its arguments in order: a number runs that many simulated seconds,
/// Name or Name=value sends that message. Prints each change of what plays or shows, and the camera
/// once a second while it moves.
/// </summary>
public static class Program
{
	private static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	private static MonoBehaviour[] behaviours;
	private static string shown;
	/// <summary>
	/// The camera starts at the origin.
	/// </summary>
	private static string cameraShown = "camera x=0.000 y=0.000";
	
	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		behaviours = Scene.Build(objects);
		behaviours[0].SendMessage("Start");
		foreach(string arg in args)
		{
			float seconds;
			if(float.TryParse(arg, out seconds))
				Scene.Run(behaviours, seconds, Print);
			else
			{
				string[] message = arg.Split('=');
				Scene.Send(behaviours, message[0], message.Length > 1 ? message[1] : null);
			}
		}
	}
	
	private static void Print()
	{
		string now = string.Join("  ", objects.Where(o => o.Value.animation != null && o.Value.animation.isPlaying)
			.Select(o => o.Key + ": " + o.Value.animation.playingClip)
			.Concat(objects.Where(o => o.Value.renderer != null && o.Value.renderer.enabled).Select(o => "shown: " + o.Key)));
		if(now != shown)
			Console.WriteLine("{0,7:F1}s  {1}", Time.time, shown = now);
		Vector3 camera = behaviours[1].transform.localPosition;
		string position = string.Format("camera x={0:F3} y={1:F3}", camera.x, camera.y);
		if((int)Time.time != (int)(Time.time - Time.deltaTime) && position != cameraShown)
			Console.WriteLine("{0,7:F1}s  {1}", Time.time, cameraShown = position);
	}
}
