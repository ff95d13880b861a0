// Plain stand-in for the Unity engine, which is not rebuilt: the host sets time as it steps frames.
namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime = 1f / 30f;
		public static float fixedDeltaTime = 0.02f;
	}
}
