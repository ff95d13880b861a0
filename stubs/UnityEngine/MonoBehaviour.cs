// Plain stand-in for the Unity engine, which is not rebuilt: only the members the scripts and the host call.
using System;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new Transform();
		
		/// <summary>
		/// Calls the method of that name, private too, with the value converted to its parameter's type;
		/// a behaviour without the method ignores the message.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(method == null)
				return;
			ParameterInfo[] parameters = method.GetParameters();
			object[] arguments = parameters.Length == 0 ? null : new object[] { Convert.ChangeType(value, parameters[0].ParameterType, CultureInfo.InvariantCulture) };
			method.Invoke(this, arguments);
		}
	}
}
