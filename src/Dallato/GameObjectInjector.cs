/*
 * Creates a child instance of a prefab under this object. It names the instance after the prefab,
 * can copy this object's layer to the whole instance, and applies a mask shader if one was
 * recorded beforehand. Revalidate destroys and recreates the instance, and SetPrefab triggers it
 * only when the prefab actually changes. Destruction picks the method by play state, so the
 * component also works in edit mode.
 */
using Dallato.Interfaces;
using UnityEngine;

namespace Dallato
{
    [ExecuteInEditMode]
    public class GameObjectInjector : MonoBehaviour, Maskable
    {
        public GameObject prefab;
        private GameObject instance;
        private Shader maskShader;

        public bool autoSetInstanceLayers = true;

        public GameObject Instance
        {
            get
            {
                return instance;
            }
        }

        protected virtual void Awake()
        {
            if (instance == null)
            {
                // Skips creating an instance when one already exists.
                InitInstance();
            }
        }

        protected virtual void InitInstance()
        {
            if (prefab != null)
            {
                instance = (GameObject)GameObject.Instantiate(prefab);
                instance.transform.SetParent(transform, false);
                instance.name = GetInstanceName();
                SetInstanceLayers();

                if (maskShader != null)
                {
                    Mask.EnableMask(instance, maskShader);
                }
            }
        }

        private void SetInstanceLayers()
        {
            if (!autoSetInstanceLayers)
            {
                return;
            }

            instance.layer = gameObject.layer;

            foreach (Transform child in instance.GetComponentsInChildren<Transform>())
            {
                child.gameObject.layer = gameObject.layer;
            }
        }

        public void DestroyInstance()
        {
            DestroyGameObject(instance);
            instance = null;
        }

        private void DestroyGameObject(GameObject gameObject)
        {
            if (gameObject != null)
            {
                if (Application.isPlaying)
                {
                    Destroy(gameObject);
                }
                else
                {
                    // Destroy is not allowed outside play mode, so edit-mode cleanup uses
                    // DestroyImmediate.
                    DestroyImmediate(gameObject);
                }
            }
        }

        protected virtual void OnDestroy()
        {
            DestroyInstance();
        }

        public virtual void Revalidate()
        {
            DestroyInstance();
            InitInstance();
        }

        public void SetPrefab(GameObject prefab)
        {
            if (this.prefab != prefab)
            {
                this.prefab = prefab;
                Revalidate();
            }
        }

        public T GetInstanceComponent<T>()
        {
            // Requires an existing instance, which needs a prefab and a completed InitInstance.
            return Instance.GetComponent<T>();
        }

        private string GetInstanceName()
        {
            return prefab != null ? prefab.name + "(Injected)" : null;
        }

        /// <summary>
        /// Interface implementation
        /// </summary>
        public void EnableMask(Shader maskShader)
        {
            // The shader is only recorded, and only while there is no instance. It takes effect at
            // the next InitInstance, for example after Revalidate.
            if (instance == null)
            {
                this.maskShader = maskShader;
            }
        }

        public void DisableMask(Shader maskShader)
        {
            // Clears the stored shader whatever shader is passed in. An instance that already
            // exists keeps its mask.
            if (this.maskShader != null)
            {
                this.maskShader = null;
            }
        }

        public virtual string GetCorrectnessError()
        {
            // Returns null when the component is correctly configured.
            if (prefab == null)
            {
                return "prefab is null";
            }

            return null;
        }
    }
}
