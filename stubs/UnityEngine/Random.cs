// Plain stand-in for the Unity engine, which is not rebuilt.
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random generator = new System.Random();
		
		/// <summary>
		/// Both bounds included.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)(generator.Next() / (double)(int.MaxValue - 1)) * (max - min);
		}
		
		/// <summary>
		/// Upper bound excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}
}
