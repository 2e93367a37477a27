/*
 * Runs one screen effect at a time on the camera it sits on. That camera is redirected into a
 * render texture, and a helper orthographic camera draws the texture on a quad through a copy of
 * the effect's material. Effects queue in enable order and only the first becomes current.
 * Disabling the current effect asks it to stop; then UpdateState releases it and sets up the next
 * one. closingEffect marks an effect whose stop is in progress, so it is neither stopped twice nor
 * replaced early.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Code.Effects {
    public class PostprocessManager : MonoBehaviour {
        private PostprocessEffect currentEffect;
        /// <summary>
        /// Enabled effects in enable order. When the active effect finishes, the head of this list
        /// becomes current.
        /// </summary>
        private List<PostprocessEffect> enabledEffects = new List<PostprocessEffect>();

        private RenderTexture renderTexture;
        private Renderer renderQuad;
        private Camera originalCamera;
        private Camera virtualCamera;
        private PostprocessEffect closingEffect;
        private Material material;

        public Camera VirtualCamera { get { return virtualCamera; } }

        private void Awake() {
            originalCamera = GetComponent<Camera>();
        }

        public void EnableEffect(PostprocessEffect effect) {
            if (!enabledEffects.Contains(effect)) {
                enabledEffects.Add(effect);

                // Only the first enabled effect starts at once, and later ones wait. If another
                // effect is still fading out, this one also waits and UpdateState picks it up.
                // Re-enabling the effect that is closing restarts it directly.
                if (enabledEffects.Count == 1) {
                    if (closingEffect == null || closingEffect == effect) {
                        closingEffect = null;
                        currentEffect = effect;
                        SetupEffect();
                        currentEffect.PostprocessStarted();
                        // An immediate update gives the material its starting values right away.
                        currentEffect.PostprocessUpdate(material);
                    }
                }
            }
        }

        public void DisableEffect(PostprocessEffect effect) {
            if (enabledEffects.Contains(effect)) {
                enabledEffects.Remove(effect);

                // Only the current effect goes through a stop sequence. A waiting effect is simply
                // dropped from the queue.
                if (effect == currentEffect && effect != closingEffect) {
                    closingEffect = effect;
                    // UpdateState runs when the effect reports that it has finished, which may be
                    // many frames later.
                    currentEffect.PostprocessStoped(UpdateState);
                }
            }
        }

        private void UpdateState() {
            ReleaseEffect();
            closingEffect = null;

            // For example, A is current and B, enabled later, waits. Disabling A fades it out, and
            // then B becomes current.
            currentEffect = enabledEffects.Count > 0 ? enabledEffects[0] : null;
            SetupEffect();

            if (currentEffect != null) {
                currentEffect.PostprocessStarted();
                currentEffect.PostprocessUpdate(material);
            }
        }

        private void ReleaseEffect() {
            if (currentEffect == null) {
                return;
            }

            // Gives the original camera back its screen output and turns off the helper camera.
            currentEffect.PostprocessMaterial.mainTexture = null;
            renderQuad.GetComponent<Renderer>().material = null;
            virtualCamera.enabled = false;
            originalCamera.targetTexture = null;
        }

        private void SetupEffect() {
            if (currentEffect == null) {
                return;
            }

            // The texture, helper camera and quad are built once, on first use, and reused for
            // later effects. The texture keeps the screen size it had at that moment.
            if (renderTexture == null) {
                renderTexture = new RenderTexture(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
                virtualCamera = new GameObject("PostprocessCamera").AddComponent<Camera>();
                // Placed far from the original camera along x, with the quad set in front of it.
                virtualCamera.transform.position = originalCamera.transform.position + new Vector3(50000, 0, 0);
                virtualCamera.depth = originalCamera.depth - 0.01f;
                virtualCamera.orthographic = true;
                virtualCamera.clearFlags = CameraClearFlags.Nothing;
                var quad = GameObject.CreatePrimitive(PrimitiveType.Quad);
                quad.transform.parent = virtualCamera.transform;
                // Twice the near plane distance keeps the quad inside the view.
                quad.transform.position = new Vector3(virtualCamera.transform.position.x, virtualCamera.transform.position.y, virtualCamera.transform.position.z + 2 * virtualCamera.nearClipPlane);
                quad.transform.localRotation = Quaternion.identity;
                renderQuad = quad.GetComponent<Renderer>();

                var desiredWidth = 2 * virtualCamera.orthographicSize * virtualCamera.aspect;
                var desiredHeight = 2 * virtualCamera.orthographicSize;

                // A default quad is 1 by 1, so orthographic size 5 with aspect 1.5 gives factors
                // 15 and 10, and the quad fills the whole view.
                var factor1 = desiredWidth / renderQuad.bounds.size.x;
                var factor2 = desiredHeight / renderQuad.bounds.size.y;
                renderQuad.transform.localScale = new Vector3(renderQuad.transform.localScale.x * factor1, renderQuad.transform.localScale.y * factor2, 1);
            }

            originalCamera.targetTexture = renderTexture;
            virtualCamera.enabled = true;
            // Each setup makes a fresh copy, so every effect starts from its own material's
            // values.
            if (material != null) {
                Destroy(material);
            }
            material = new Material(currentEffect.PostprocessMaterial);
            material.mainTexture = renderTexture;
            renderQuad.material = material;
        }

        /// <summary>
        /// Reuses a manager already on the camera, or adds one on the first request.
        /// </summary>
        public static PostprocessManager GetPostprocess(Camera camera) {
            var result = camera.gameObject.GetComponent<PostprocessManager>();

            if (result == null) {
                result = camera.gameObject.AddComponent<PostprocessManager>();
            }

            return result;
        }

        /// <summary>
        /// Drives the current effect's per-frame update, including during its fade-out, until
        /// UpdateState replaces it.
        /// </summary>
        private void Update() {
            if (currentEffect != null) {
                currentEffect.PostprocessUpdate(material);
            }
        }
    }
}
