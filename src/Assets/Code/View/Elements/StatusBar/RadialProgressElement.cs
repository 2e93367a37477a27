/*
 * Serializable helper that shows a radial fill by writing the _Percent shader value on a
 * renderer's material.
 */
using System;
using UnityEngine;


namespace Assets.Code.View.Elements.StatusBar
{
    [Serializable]
    public class RadialProgressElement
    {
        [SerializeField]
        private Renderer progressRenderer;

        public void Setup(float value)
        {
            if (progressRenderer != null && progressRenderer.material != null)
            {
                // The value is inverted, so a progress of 0.25 writes 0.75. A missing renderer or
                // material is skipped.
                progressRenderer.material.SetFloat("_Percent", 1 - value);
            }
        }
    }
}
