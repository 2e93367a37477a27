// Stands in for the Unity engine's API (UnityEngine.AndroidJavaObject, AndroidJavaClass): this is no Android device, so
// there is no Java to reach; making a bridge fails, as it does off Android.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public AndroidJavaObject(string className, params object[] args) { throw NoJava(className); }

		private static Exception NoJava(string name)
		{
			return new PlatformNotSupportedException("No Java to reach for " + name + ": this is no Android device.");
		}

		public void Call(string methodName, params object[] args) { throw NoJava(methodName); }
		public T Call<T>(string methodName, params object[] args) { throw NoJava(methodName); }
		public T GetStatic<T>(string fieldName) { throw NoJava(fieldName); }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
