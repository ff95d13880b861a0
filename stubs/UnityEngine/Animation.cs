// Plain stand-in for the Unity engine, which is not rebuilt: clips have a length instead of curves.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Plays a queue of clips one after another, timed on Time.time.
	/// </summary>
	public class Animation
	{
		private readonly Dictionary<string, float> lengths = new Dictionary<string, float>();
		private readonly List<string> queue = new List<string>();
		private float queueStart;
		
		/// <summary>
		/// A looping clip has an infinite length.
		/// </summary>
		public void AddClip(string name, float length)
		{
			lengths[name] = length;
		}
		
		/// <summary>
		/// Stops all that plays and starts the clip; a clip the object does not have plays nothing.
		/// </summary>
		public void Play(string name)
		{
			if(lengths.ContainsKey(name))
			{
				Stop();
				PlayQueued(name);
			}
		}
		
		/// <summary>
		/// Plays the clip after all that is queued, at once when nothing plays.
		/// </summary>
		public void PlayQueued(string name)
		{
			if(!lengths.ContainsKey(name))
				return;
			if(!isPlaying)
			{
				queue.Clear();
				queueStart = Time.time;
			}
			queue.Add(name);
		}
		
		public void Stop()
		{
			queue.Clear();
		}
		
		public bool isPlaying
		{
			get { return playingClip != null; }
		}
		
		/// <summary>
		/// The clip of the queue that plays now, or null.
		/// </summary>
		public string playingClip
		{
			get
			{
				float end = queueStart;
				foreach(string name in queue)
				{
					end += lengths[name];
					if(Time.time < end)
						return name;
				}
				return null;
			}
		}
	}
}
