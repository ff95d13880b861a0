// Plain stand-in for the Unity engine, which is not rebuilt.
namespace UnityEngine
{
	public class Renderer
	{
		public bool enabled = true;
	}
}
