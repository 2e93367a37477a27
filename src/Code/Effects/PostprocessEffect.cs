/*
 * Base class for a screen effect on a camera. Enabling or disabling the component registers it
 * with that camera's PostprocessManager. The manager then calls PostprocessStarted,
 * PostprocessUpdate every frame, and finally PostprocessStoped. Subclasses override these to set
 * shader values, and the stop callback must be invoked for the manager to move on.
 */
using System;
using UnityEngine;

namespace Code.Effects {
    public class PostprocessEffect : MonoBehaviour {
        [SerializeField]
        private Material material;

        [SerializeField]
        private Camera camera;

        private Camera originalCamera;
        private Material postprocessMaterial;

        /// <summary>
        /// Uses the serialized camera if one is set, otherwise a Camera on this object. The result
        /// is cached after the first lookup.
        /// </summary>
        protected Camera OriginalCamera {
            get {
                if (originalCamera == null) {
                    if (camera != null) {
                        originalCamera = camera;
                    } else {
                        originalCamera = GetComponent<Camera>();
                    }
                }

                return originalCamera;
            }
        }

        public Material PostprocessMaterial {
            get {
                if (postprocessMaterial == null) {
                    // A copy, so changes made through it leave the material asset untouched.
                    postprocessMaterial = new Material(material);
                }

                return postprocessMaterial;
            }
        }

        public virtual bool IsReadyToUse {
            get {
                return material != null;
            }
        }

        /// <summary>
        /// Without a material, the component is never registered or unregistered.
        /// </summary>
        private void OnEnable() {
            if (IsReadyToUse) {
                PostprocessManager.GetPostprocess(OriginalCamera).EnableEffect(this);
            }
        }

        private void OnDisable() {
            if (IsReadyToUse) {
                PostprocessManager.GetPostprocess(OriginalCamera).DisableEffect(this);
            }
        }

        public virtual void PostprocessStarted() {
        }

        public virtual void PostprocessUpdate(Material material) {
        }

        public virtual void PostprocessStoped(Action onFinish) {
            onFinish();
        }
    }
}
