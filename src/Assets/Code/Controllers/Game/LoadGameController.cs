using System.Collections;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.Code.Controllers.Game
{
	public class LoadGameController : MonoBehaviour 
	{
        [SerializeField]
        TextAsset textAsset;

		LockitModel lockitModel;
		PlayerPreferences preferences;
		Counter counter = new Counter(2);
		readonly string FILE_PATH = "config";

        void Awake()
		{
			counter.counterCompletedEvent += SetupLockitModel;
			GetPlayerPreferences();
			LoadLockitFromFile();
			StartCoroutine(LoadGameCoroutine());
		}

		void SetupLockitModel ()
		{
			GameObject lockitHolder = GameObject.FindGameObjectWithTag("LockitManager");
			lockitHolder.GetComponent<Managers.LockitManager>().Setup(lockitModel);
		}

		IEnumerator LoadGameCoroutine()
		{
			// Load new scene
			yield return SceneManager.LoadSceneAsync("game", LoadSceneMode.Additive);

			// Destroy loading scene
			Destroy(this.gameObject);
		}

		/// <summary>
		/// Loads the lockit from file.
		/// </summary>
		void LoadLockitFromFile ()
		{
			lockitModel = new LockitModel(GetLanguage());
			lockitModel.Setup(textAsset.text);

			Lockit.SetupTempLockit(lockitModel);

            global::Dallato.LockitTextContent.NotifyLockitChange();

			counter.Count();
		}

		/// <summary>
		/// Gets the language of player which is saved in player preferences.
		/// If player didn't set a language the default system language will be returned.
		/// </summary>
		/// <returns>The language.</returns>
		string GetLanguage()
		{
			if(preferences != null && preferences.Language != null) {
				return preferences.Language;
			}
			else {
				return LockitManager.DefaultPlayerLanguage;
			}
		}

		/// <summary>
		/// Gets the player preferences.
		/// </summary>
		void GetPlayerPreferences()
		{
            preferences = FileUtils.FileExists(FILE_PATH) ? FileUtils.LoadFromFile<PlayerPreferences>(FILE_PATH) : null;
		}
	}
}
