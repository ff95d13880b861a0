// Plain stand-in for the Unity engine, which is not rebuilt.
namespace UnityEngine
{
	/// <summary>
	/// The host adds an Animation to objects that have clips and a Renderer to those that are drawn.
	/// </summary>
	public class GameObject
	{
		public Animation animation;
		public Renderer renderer;
	}
}
