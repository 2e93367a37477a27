/*
 * Reuses GameObject instances per prefab instead of instantiating new ones each time. Pop hands
 * out an idle instance or creates one, and Push deactivates an instance and parks it under the
 * root transform. A second dictionary records every instance ever created per prefab, so PushAll
 * can return them all at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Dallato
{

    public class Pool
    {

        Transform root;
        /// <summary>
        /// One counter covers all prefabs, so pool name suffixes are unique across the whole pool.
        /// </summary>
        int createdCount = 0;
        Transform initTransform;

        public Pool(Transform root)
        {
            this.root = root;
        }

        /// <summary>
        /// data holds idle instances per prefab. createdElements holds every instance created per
        /// prefab, whether idle or in use.
        /// </summary>
        private Dictionary<GameObject, Stack<GameObject>> data = new Dictionary<GameObject, Stack<GameObject>>();
        private Dictionary<GameObject, List<GameObject>> createdElements = new Dictionary<GameObject, List<GameObject>>();

        public GameObject Pop(GameObject prefab)
        {
            bool wasCreated;
            return Pop(prefab, out wasCreated);
        }

        public GameObject Pop(GameObject prefab, out bool wasCreated)
        {
            wasCreated = false;

            Stack<GameObject> prefabData = null;
            List<GameObject> prefabCreatedElements = null;

            // Both per-prefab entries are created on the first Pop of a prefab, and Push depends
            // on that entry existing.
            if (!data.TryGetValue(prefab, out prefabData))
            {
                prefabData = new Stack<GameObject>();
                data.Add(prefab, prefabData);
            }

            if (!createdElements.TryGetValue(prefab, out prefabCreatedElements))
            {
                prefabCreatedElements = new List<GameObject>();
                createdElements.Add(prefab, prefabCreatedElements);
            }

            GameObject gameObject = null;
            if (prefabData.Count > 0)
            {
                gameObject = prefabData.Pop();
            }
            else
            {
                createdCount++;
                // A new instance is not parented to root here; it goes under root only when first
                // pushed.
                gameObject = UnityEngine.Object.Instantiate<GameObject>(prefab);
                gameObject.name = prefab.name + "-pool" + createdCount;
                wasCreated = true;

                createdElements[prefab].Add(gameObject);
            }

            // Both reused and newly created instances leave Pop active.
            gameObject.gameObject.SetActive(true);

            return gameObject;
        }

        public void Push(GameObject prefab, GameObject gameObject)
        {
            Stack<GameObject> prefabData = null;

            // Objects of a prefab that was never popped are ignored and left untouched.
            if (!data.TryGetValue(prefab, out prefabData))
            {
                return;
            }

            // Pushing an instance that is already idle is ignored, which stops duplicate stack
            // entries. Contains scans the whole stack.
            if (prefabData.Contains(gameObject))
            {
                return;
            }

            gameObject.SetActive(false);

            // Passing false keeps the local position, rotation and scale values unchanged when
            // reparenting.
            gameObject.transform.SetParent(root, false);

            prefabData.Push(gameObject);

        }

        /// <summary>
        /// Walks every instance ever created; those already idle are skipped by Push's Contains
        /// check.
        /// </summary>
        public void PushAll()
        {
            foreach (GameObject key in createdElements.Keys)
            {
                foreach (GameObject value in createdElements[key])
                {
                    Push(key, value);
                }
            }
        }

    }

}
