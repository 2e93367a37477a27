/*
 * Each Run clones the prefab under this object, lets the caller adjust the clone, and hands it to
 * the subclass's DoRun with the animation name and parameters. When the subclass signals
 * completion the clone is destroyed and the caller's OnFinish runs, so each clone lives for one
 * run.
 */
namespace Assets.Code.Gui.Tweens
{
    using System;
    using System.Collections;

    using UnityEngine;

    /// <summary>
    /// Base class for advanced animators. Can be inherited to achieve more complex behaviour.
    /// </summary>
    public abstract class AdvancedAnimator : MonoBehaviour
    {
        /// <summary>
        /// Used whenever RunOptions.AnimationName is null.
        /// </summary>
        [SerializeField]
        private string defaultTweenName = string.Empty;
        [SerializeField]
        private GameObject prefab = null;
        /// <summary>
        /// Per-run settings; Parameters starts as an empty table and goes to DoRun as is.
        /// </summary>
        public class RunOptions
        {
            public string AnimationName = null;
            public Hashtable Parameters = new Hashtable();

            public Action<GameObject> BeforeRun = null;
            public Action OnFinish = null;
        }
        public void Run(Action<GameObject> beforeRun = null)
        {
            Run(new RunOptions { BeforeRun = beforeRun });
        }

        public void Run(RunOptions options)
        {
            var go = this.Instantiate();
            if (options.BeforeRun != null)
            {
                options.BeforeRun(go);
            }

            // The default is written into the caller's options object, so reusing it keeps that
            // name.
            if(options.AnimationName == null)
            {
                options.AnimationName = this.defaultTweenName;
            }

            this.DoRun(
                go,
                options.AnimationName,
                options.Parameters,
                () =>
                {
                    // Unity's null check also skips a clone already destroyed elsewhere.
                    if (go != null)
                    {
                        UnityEngine.Object.Destroy(go);
                    }
                    if (options.OnFinish != null)
                    {
                        options.OnFinish();
                    }
                });
        }

        protected abstract void DoRun(GameObject go, string animationName, Hashtable parameters, Action onFinish);

        private GameObject Instantiate()
        {
            var go = UnityEngine.Object.Instantiate<GameObject>(this.prefab);
            // Assigning the parent keeps world placement, so the local transform is reset to sit
            // exactly on this object; SetActive allows an inactive prefab.
            go.transform.parent = this.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            return go;
        }
    }
}
