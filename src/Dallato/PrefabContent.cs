using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Holds one instance of a prefab inside the widget, placed at its centre.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Prefab Content")]
	public class PrefabContent : Content
	{
		private GameObject instance;

		public void SetPrefabInstance(GameObject prefabInstance)
		{
			if (instance != null && instance != prefabInstance)
			{
				Destroy(instance);
			}
			instance = prefabInstance;
			if (instance != null)
			{
				instance.transform.SetParent(transform, false);
			}
			Revalidate();
		}

		public override void UpdateContent(Widget widget)
		{
			if (instance != null)
			{
				instance.transform.localPosition = widget.volume.Center;
			}
		}
	}
}
