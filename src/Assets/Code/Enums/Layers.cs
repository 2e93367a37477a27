using UnityEngine;

namespace Assets.Code.Enums
{
	/// <summary>
	/// Layers name int they numbers in Unity3D 
	/// http://docs.unity3d.com/ScriptReference/LayerMask.NameToLayer.html
	/// </summary>
	class Layers
	{
		public static readonly int UI = 			LayerMask.NameToLayer("UI");
		public static readonly int DEFAULT = 		LayerMask.NameToLayer("Default");
		public static readonly int FISH = 			LayerMask.NameToLayer("Fish");
		public static readonly int UI_3D = 			LayerMask.NameToLayer("UI_3D");
	}
}
