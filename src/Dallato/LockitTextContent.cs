using System.Collections.Generic;
using Assets.Code.Utils;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Text content whose Text is a lockit key; it shows the key's translation and translates again when
	/// NotifyLockitChange reports a new lockit.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Lockit Text Content")]
	public class LockitTextContent : TextContent
	{
		private static readonly List<LockitTextContent> instances = new List<LockitTextContent>();

		[SerializeField]
		private string lockitKey = string.Empty;

		private string translatedKey;

		public override string Text
		{
			get { return lockitKey; }
			set
			{
				lockitKey = value;
				UpdateLockit(false);
			}
		}

		public static void NotifyLockitChange()
		{
			foreach (LockitTextContent content in instances.ToArray())
			{
				content.UpdateLockit(true);
			}
		}

		public void UpdateLockit(bool force)
		{
			if (force || translatedKey != lockitKey)
			{
				translatedKey = lockitKey;
				base.Text = string.IsNullOrEmpty(lockitKey) ? string.Empty : Lockit.GetLockit(lockitKey);
			}
		}

		private void Awake()
		{
			instances.Add(this);
			if (!string.IsNullOrEmpty(lockitKey))
			{
				UpdateLockit(false);
			}
		}

		private void OnDestroy()
		{
			instances.Remove(this);
		}
	}
}
