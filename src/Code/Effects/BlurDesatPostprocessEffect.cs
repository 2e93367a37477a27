/*
 * Drives a blur, desaturate and tint shader from public fields. When a vintage prefab is set, it
 * also places a sprite overlay in front of the helper camera while the effect runs, with the
 * sprite's alpha following vintageVisibility.
 */
using System;
using UnityEngine;

namespace Code.Effects {
    public class BlurDesatPostprocessEffect : PostprocessEffect {
        public float blur;
        public float desat;
        public Color color;
        public float distance;
        public float vintageVisibility;

        public GameObject vintagePrefab;
        private GameObject vintageObject;
        private SpriteRenderer vintageSprite;

        public override void PostprocessUpdate(Material material) {
            // blur is given in hundredths, so 50 becomes a radius of 0.5.
            material.SetFloat("_Radius", blur * 0.01f);
            material.SetFloat("_Desaturate", desat);
            material.SetColor("_Color", color);
            material.SetFloat("_Distance", distance);
            if (vintageSprite != null) {
                vintageSprite.color = new Color(1, 1, 1, vintageVisibility);
            }
        }
        
        public override void PostprocessStarted() {
            if (vintagePrefab != null) {
                // The manager calls SetupEffect before PostprocessStarted, so its helper camera
                // already exists here.
                var camera = PostprocessManager.GetPostprocess(OriginalCamera).VirtualCamera;
                vintageObject = Instantiate(vintagePrefab);
                vintageObject.transform.parent = camera.transform;
                vintageObject.transform.localScale = Vector3.one;
                vintageSprite = vintageObject.GetComponent<SpriteRenderer>();

                
                // Placed just beyond the near clip plane so it is in view. The scale then
                // stretches the sprite over the orthographic view: size 5 and aspect 1.6 give 16
                // by 10 world units, each divided by the sprite's bounds.
                vintageObject.transform.position = camera.transform.position + new Vector3(0, 0, 1.1f * camera.nearClipPlane);
                vintageObject.transform.localScale = new Vector3(2 * camera.orthographicSize * camera.aspect / vintageSprite.bounds.size.x, 2 * camera.orthographicSize / vintageSprite.bounds.size.y, 1);
            }
        }

        /// <summary>
        /// Removes the overlay immediately, with no fade.
        /// </summary>
        public override void PostprocessStoped(Action onFinish) {
            if (vintageObject != null) {
                Destroy(vintageObject);
                vintageObject = null;
                vintageSprite = null;
            }
            onFinish();
        }
    }
}
