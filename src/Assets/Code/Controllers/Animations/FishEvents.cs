/*
 * Relays a call to the private Chlap method as the chlap event, passing this GameObject.
 */
using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class FishEvents : MonoBehaviour
    {
        public event Action<GameObject> chlap;

        private void Chlap()
        {
            if (chlap != null) chlap(gameObject);
        }
    }
}
