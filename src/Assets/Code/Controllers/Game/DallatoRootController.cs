/*
 * On Awake, makes sure an object tagged DallatoRoot exists, creating it from the prefab only when
 * the scene has none.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Game
{
    public class DallatoRootController : MonoBehaviour
    {
        [SerializeField] private GameObject dallatoRootPrefab;
        private GameObject dallatoRootGameObject;

        private void Awake()
        {
            dallatoRootGameObject = GameObject.FindGameObjectWithTag("DallatoRoot");
            if (dallatoRootGameObject == null)
            {
                dallatoRootGameObject = GameObject.Instantiate(dallatoRootPrefab);
            }
        }
    }
}
