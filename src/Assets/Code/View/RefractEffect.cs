/*
 * Animates float properties of this object's own material from looping animation curves. Start
 * clears the renderer's property block and takes its material, and Update then hands that material
 * and the frame delta to every curve entry. Each entry keeps its own time and random speed and
 * amplitude factors, and sets one shader property per frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View
{
  public class RefractEffect : MonoBehaviour
  {
    [Serializable]
    private class Range
    {
      [SerializeField]
      private float min = 1f;
      [SerializeField]
      private float max = 1f;

      /// <summary>
      /// With both bounds at their default of 1, the factor is always 1.
      /// </summary>
      public float Random()
      {
        return UnityEngine.Random.Range(min, max);
      }
    }

    [Serializable]
    private class RefractCurveParameter
    {
      [SerializeField]
      private RefractEffect.RefractFloatParameterName name;
      [SerializeField]
      private AnimationCurve curve;
      [SerializeField]
      private RefractEffect.Range timeScale;
      [SerializeField]
      private RefractEffect.Range valueScale;

      private float time;
      private float currentTimeScale;
      private float currentValueScale;
      private bool wasInit;

      [SerializeField]
      private bool enabled = true;

      /// <summary>
      /// The curve needs at least one key, since the first and last keys are read.
      /// </summary>
      public void Update(Material material, float dt)
      {
        if (enabled == false) return;
        float minCurveTime = curve.keys[0].time;
        float maxCurveTime = curve.keys[curve.keys.Length - 1].time;
        var durationTime = maxCurveTime - minCurveTime;
        if (time < minCurveTime || time > maxCurveTime || wasInit == false)
        {
          currentTimeScale = timeScale.Random();
          currentValueScale = valueScale.Random();
          wasInit = true;
        }
        // For example, with keys from 0 to 2, time 1.8, dt 0.1 and time scale 3, time becomes 2.1
        // and wraps to 0.1.
        time += dt * currentTimeScale;
        while (durationTime > 0f && time < minCurveTime)
        {
          time += durationTime;
          continue;
        }
        while (durationTime > 0f && time > maxCurveTime)
        {
          time -= durationTime;
          continue;
        }
        // The enum member's name is the shader property name, so it must match the shader exactly.
        material.SetFloat(name.ToString(), currentValueScale * curve.Evaluate(time));
      }
    }

    private enum RefractFloatParameterName
    {
      _Background,
      _BackgroundScrollX,
      _BackgroundScrollY,
      _BackgroundScaleX,
      _BackgroundScaleY,
      _Refraction,
      _DistortionMap,
      _DistortionScrollX,
      _DistortionScrollY,
      _DistortionScaleX,
      _DistortionScaleY,
      _DistortionPower
    }

    [SerializeField]
    private List<RefractCurveParameter> curveParameters;

    private Material material;

    private void Start()
    {
      var meshRenderer = GetComponent<MeshRenderer>();
      // Property block values would override the values set on the material.
      meshRenderer.SetPropertyBlock(null);
      material = meshRenderer.material;
    }

    private void Update()
    {
      curveParameters.ForEach(f => f.Update(material, Time.deltaTime));
    }
  }
}
