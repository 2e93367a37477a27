/*
 * Serves translated strings by ID and picks the language to use. At creation it loads a temporary
 * lockit from a bundled text asset, so text is available early. Once the game starts it creates
 * the real LockitModel, which a server reply later fills through SetupWithLockitReply. That reply
 * is applied only after the model's initial setup ends, and lockitLoadedEvent is then raised from
 * Update.
 */
using Assets.Code.Model;
using Assets.Code.Utils;
using UnityEngine;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.GZip;
using Dallato;
using Assets.Code.Model.Proto;
using System.Collections;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Class managing the translation of text, by using lockit ids.
    /// </summary>
    public class LockitManager : AbstractGameManager
    {
        public event System.Action lockitLoadedEvent;

        private LockitModel lockitModel;

        /// <summary>
        /// Indicates if the lockit manager has been setup.
        /// </summary>
        public bool IsSetup { get; private set; }

        /// <summary>
        /// Set by Setup and consumed by Update, both under lock(this).
        /// </summary>
        private bool fireLockitLoadedEvent;

        [SerializeField]
        private TextAsset textAsset;

        /// <summary>
        /// Setup the lockit model.
        /// </summary>
        public void Setup(LockitModel lockitModel)
        {
            this.lockitModel = lockitModel;
            IsSetup = true;
        }

        /// <summary>
        /// Gets the translated string.
        /// </summary>
        public string GetLockit(string id)
        {
            // Needs lockitModel to exist, which means the public Setup or OnGameStarted must have
            // run first.
            return lockitModel.GetLockit(id);
        }
           
        /// <summary>
        /// Gets the default system player language.
        /// </summary>
      	public static string DefaultPlayerLanguage 
       	{ 
   	      	get 
		   	{ 
		     	string language = "en"; 
			 
			 	// Maps the device language to a code. Languages without a case keep the "en"
			 	// default, and the result is lowercased, so German gives "DE" and then "de".
			 	switch (Application.systemLanguage) 
	 			{ 
		 			case SystemLanguage.Afrikaans: language = "AF"; break; 
		 			case SystemLanguage.Arabic: language = "AR"; break; 
		 			case SystemLanguage.Basque: language = "EU"; break; 
		 			case SystemLanguage.Belarusian: language = "BY"; break; 
		 			case SystemLanguage.Bulgarian: language = "BG"; break; 
		 			case SystemLanguage.Catalan: language = "CA"; break; 
		 			case SystemLanguage.ChineseSimplified: language = "ZH-S"; break; 
		 			case SystemLanguage.ChineseTraditional: language = "ZH-T"; break; 
		 			case SystemLanguage.Czech: language = "CS"; break; 
		 			case SystemLanguage.Danish: language = "DA"; break; 
		 			case SystemLanguage.Dutch: language = "NL"; break; 
		 			case SystemLanguage.English: language = "EN"; break; 
		 			case SystemLanguage.Estonian: language = "ET"; break; 
		 			case SystemLanguage.Faroese: language = "FO"; break; 
		 			case SystemLanguage.Finnish: language = "FI"; break; 
		 			case SystemLanguage.French: language = "FR"; break; 
		 			case SystemLanguage.German: language = "DE"; break; 
		 			case SystemLanguage.Greek: language = "EL"; break; 
		 			case SystemLanguage.Hebrew: language = "IW"; break; 
		 			case SystemLanguage.Hungarian: language = "HU"; break; 
		 			case SystemLanguage.Icelandic: language = "IS"; break; 
		 			case SystemLanguage.Indonesian: language = "IN"; break; 
		 			case SystemLanguage.Italian: language = "IT"; break; 
		 			case SystemLanguage.Japanese: language = "JA"; break; 
		 			case SystemLanguage.Korean: language = "KO"; break; 
		 			case SystemLanguage.Latvian: language = "LV"; break; 
		 			case SystemLanguage.Lithuanian: language = "LT"; break; 
		 			case SystemLanguage.Norwegian: language = "NO"; break; 
		 			case SystemLanguage.Polish: language = "PL"; break; 
		 			case SystemLanguage.Portuguese: language = "PT"; break; 
		 			case SystemLanguage.Romanian: language = "RO"; break; 
		 			case SystemLanguage.Russian: language = "RU"; break; 
		 			case SystemLanguage.SerboCroatian: language = "SH"; break; 
		 			case SystemLanguage.Slovak: language = "SK"; break; 
		 			case SystemLanguage.Slovenian: language = "SL"; break; 
		 			case SystemLanguage.Spanish: language = "ES"; break; 
		 			case SystemLanguage.Swedish: language = "SV"; break; 
		 			case SystemLanguage.Thai: language = "TH"; break; 
		 			case SystemLanguage.Turkish: language = "TR"; break; 
		 			case SystemLanguage.Ukrainian: language = "UK"; break; 
					case SystemLanguage.Unknown: language = "EN"; break;
		 			case SystemLanguage.Vietnamese: language = "VI"; break; 
	     		}  
			 
		    	return language.ToLower(); 
	   		} 
      	}

        /// <summary>
        /// Sets up a temporary lockit from the bundled text asset.
        /// </summary>
        public override void OnCreated()
        {
            // GetLanguage falls back to the system language while preferences are not ready yet.
            LockitModel tempLockitModel = new LockitModel(GetLanguage());
            tempLockitModel.Setup(textAsset.text);
            global::Assets.Code.Utils.Lockit.SetupTempLockit(tempLockitModel);

            base.OnCreated();
        }

        internal void SetupWithLockitReply(List<global::Assets.Code.Model.Proto.Lockit> lockits)
        {
            // Applying the reply is deferred to a coroutine, so this call returns at once.
            StartCoroutine(ApplyNewLockitsAfterFirstSetup(lockits));
        }

        IEnumerator ApplyNewLockitsAfterFirstSetup(List<global::Assets.Code.Model.Proto.Lockit> lockits)
        {
            // Waits frame by frame while the model reports its initial setup, so the reply is not
            // merged into a model that is still loading. This also needs lockitModel to be set,
            // which OnGameStarted ensures.
            while (lockitModel.InitialSetup)
            {
                yield return null;
            }
            // Setup is handed to ThreadUtils.Run, which may run it away from Unity's main loop;
            // this is why the flag is guarded by a lock.
            ThreadUtils.Run(() => Setup(lockits));
        }

        void Setup(List<global::Assets.Code.Model.Proto.Lockit> lockits)
        {
            lockitModel.Setup(lockits);
            IsSetup = true;
            // Only the flag is set here; the event itself is raised in Update.
            lock (this)
            {
                fireLockitLoadedEvent = true;
            }
        }

        void Update()
        {
            lock (this)
            {
                // The flag is cleared before invoking, so each Setup raises the event once. The
                // handlers run while the lock is held.
                if (fireLockitLoadedEvent)
                {
                    fireLockitLoadedEvent = false;

                    if (lockitLoadedEvent != null)
                        lockitLoadedEvent();
                }
            }
        }

        public override void OnGameStarted()
        {
            Debug.Log("LockitManager:OnGameStared");
            base.OnGameStarted();

            // A model already installed through the public Setup is kept.
            if (lockitModel == null)
            {
                lockitModel = new LockitModel(GetLanguage());
                // Lets text components refresh now that a model exists.
                LockitTextContent.NotifyLockitChange();
            }
        }

        public string GetLanguage()
        {
            // Uses the saved preference only when the preferences manager exists, is initialized
            // and holds a language; otherwise DefaultPlayerLanguage.
            return Game.PlayerPreferencesManager != null && Game.PlayerPreferencesManager.IsInitialized && Game.PlayerPreferencesManager.Language != null ? Game.PlayerPreferencesManager.Language : DefaultPlayerLanguage;
        }
    }
}
