/*
 * Gives each subclass T one shared instance. The get property finds an existing T in the scene or
 * creates one, keeps it across scene loads and calls Init on it. Awake adopts the first instance
 * that wakes.
 */
using UnityEngine;

namespace QuaroVio {
    // Override this class when implementing singleton monobehaviour
    public abstract class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviourSingleton<T> {
        private static T instance;

        /// <summary>
        /// Once this is set on quit, get returns null for the rest of the session.
        /// </summary>
        private static bool isShuttingDown = false;

        public static T get {
            get {
                if (isShuttingDown) {
                    return null;
                }
                if (instance == null) {
                    // find instance from current object   
                    instance = FindObjectOfType(typeof (T)) as T;
                    // if didn't find, create it
                    bool autocreated = instance == null;
                    if (autocreated) {
                        instance = new GameObject("Autocreated " + typeof (T), typeof (T)).GetComponent<T>();
                    }

                    // Only an instance reached through get is kept across scene loads. An instance
                    // adopted in Awake is not.
                    DontDestroyOnLoad(instance);
                    // An autocreated instance already ran Init from its Awake.
                    if (!autocreated) {
                        instance.Init();
                    }
                }

                return instance;
            }
        }

        private void Awake() {
            // A later duplicate leaves instance unchanged, and its Init never runs.
            if (instance == null) {
                instance = this as T;
                instance.Init();
            }
        }

        public virtual void Init() {
        }

        // make sure to set instance to null, otherwise creation will come before destruction
        internal virtual void OnApplicationQuit() {
            isShuttingDown = true;
            instance = null;
        }
    }
}
