/*
 * Base for tutorial elements that place a prefab from Resources, named by GetPrefapPath, under a
 * picked parent or under this GameObject. The instance is created lazily on first access to
 * Instance, and created again whenever it has been destroyed. Its ShowTutorialStateSwitch is
 * looked up once.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public abstract class TutorialInjectedElement : TutorialElement
	{
		[UnityEngine.SerializeField]
		private Vector3 localPosition = Vector3.zero;

		[UnityEngine.SerializeField]
		private ObjectPicker parent;

		private GameObject instance;

		private ShowTutorialStateSwitch tutorialStateSwitch;

		protected GameObject Instance
		{
			get
			{
				if (instance == null)
				{
					CreateInstance();
				}
				return instance;
			}
		}

		protected ShowTutorialStateSwitch TutorialStateSwitch
		{
			get
			{
				tutorialStateSwitch = tutorialStateSwitch ?? Instance.GetComponentInChildren<ShowTutorialStateSwitch>();
				return tutorialStateSwitch;
			}
		}

		private void CreateInstance()
		{
			GameObject gameObject = parent.Pick(base.gameObject);
			if (gameObject == null)
			{
				gameObject = base.gameObject;
			}
			GameObject original = Resources.Load<GameObject>(GetPrefapPath());
			instance = Object.Instantiate(original);
			// DontSave keeps the instance out of saved scenes.
			instance.hideFlags = HideFlags.DontSave;
			instance.transform.parent = gameObject.transform;
			// Scale and rotation are copied from the prefab and the position comes from
			// localPosition, all set after parenting, so they are local to the new parent.
			instance.transform.localScale = original.transform.localScale;
			instance.transform.localPosition = localPosition;
			instance.transform.localRotation = original.transform.localRotation;
		}

		protected abstract string GetPrefapPath();
	}
}
