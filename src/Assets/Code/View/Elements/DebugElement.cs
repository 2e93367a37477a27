/*
 * Hides its GameObject on Awake when the config marks a production environment, so debug-only
 * objects stay off there.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class DebugElement : MonoBehaviour
    {
        private void Awake()
        {
            if (Config.ProductionEnvironment)
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
