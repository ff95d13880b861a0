// Plain stand-in for the Unity engine, which is not rebuilt.
namespace UnityEngine
{
	public class Transform
	{
		public Vector3 localPosition;
	}
}
