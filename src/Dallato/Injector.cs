/*
 * Injects a prefab like its base class, and then asks an AnchoredWidget on the new instance, if
 * there is one, to revalidate its hierarchy.
 */
using UnityEngine;

namespace Dallato
{
    [ExecuteInEditMode]
    [AddComponentMenu("Dallato/Injector")]
    [RequireComponent(typeof(Widget))]
    public class Injector : GameObjectInjector
    {
        protected override void InitInstance()
        {
            base.InitInstance();

            if (Instance != null)
            {
                var anchoredWidget = Instance.GetComponent<AnchoredWidget>();
                if (anchoredWidget != null)
                {
                    anchoredWidget.RevalidateHierarchy();
                }
            }

        }
    }
}
