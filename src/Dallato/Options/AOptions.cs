using System;
using UnityEngine;

namespace Dallato.Options
{
    [Serializable]
    public class LimitableParameter<T>
    {
        [SerializeField]
        public bool isLimited;
        [SerializeField]
        public T value;

        public bool IsLimited
        {
            get { return this.isLimited; }
        }

        public T Value
        {
            get { return this.value; }
        }
    }

    [Serializable]
    public class LimitableFloatParameter : LimitableParameter<float>
    {
        public bool AcceptBiggerThen(float v)
        {
            return IsLimited == false || Value > v;
        }

        public bool AcceptBiggerOrEqualThen(float v)
        {
            return IsLimited == false || Value >= v;
        }

        public bool AcceptSmallerThen(float v)
        {
            return IsLimited == false || Value < v;
        }

        public bool AcceptSmallerOrEqualThen(float v)
        {
            return IsLimited == false || Value <= v;
        }
    }

    [Serializable]
    public class Option<T>
    {
        [SerializeField]
        private OptionSource source;
        [SerializeField]
        private T value;
        private bool originalValuesSaved;
        private OptionSource originalSource;
        private T originalValue;

        public OptionSource Source
        {
            get { return this.source; }
        }

        public virtual T GetValue(Option<T> mainOption)
        {
            return this.source == OptionSource.Value ? this.value : mainOption.GetValue(null);
        }

        public virtual T GetValue(T defaultValue)
        {
            return this.source == OptionSource.Value ? this.value : defaultValue;
        }

        public void Setup(OptionSource source, T value)
        {
            if (!this.originalValuesSaved)
            {
                this.originalSource = this.source;
                this.originalValue = this.value;
                this.originalValuesSaved = true;
            }

            this.source = source;
            this.value = value;
        }

        public void Reset()
        {
            if (this.originalValuesSaved)
            {
                Setup(this.originalSource, this.originalValue);
            }
        }

        public void CopyFrom(Option<T> src)
        {
            this.source = src.source;
            this.value = src.value;
        }

        public override bool Equals(object obj)
        {
            Option<T> option = obj as Option<T>;

            return option != null && option.source == source && option.value.Equals(value);
        }
    }

    [Serializable]
    public abstract class SkipFrameOptimization
    {
        [SerializeField]
        private BoolOption enabled = new BoolOption();
        [SerializeField]
        private FloatOption level = new FloatOption();
        [SerializeField]
        private FloatOption targetFPS = new FloatOption();
        [SerializeField]
        private FloatOption cycleTime = new FloatOption();

        private int skipedFrames;
        private int processedFrames;
        private float optimizeCycleTime;

        public bool Enabled
        {
            get { return this.enabled.GetValue(this.DefaultOptions.enabled); }
        }

        public float Level
        {
            get { return this.level.GetValue(this.DefaultOptions.level); }
        }

        public float TargetFPS
        {
            get { return this.targetFPS.GetValue(this.DefaultOptions.targetFPS); }
        }

        public float CycleTime
        {
            get { return this.cycleTime.GetValue(this.DefaultOptions.cycleTime); }
        }

        protected abstract SkipFrameOptimization DefaultOptions { get; }

        public bool Process()
        {
            if (!this.Enabled)
            {
                return false;
            }

            float deltaTime = Time.deltaTime;
            bool skipFrame = false;
            bool wODiminsheFPS = deltaTime > 1 / this.TargetFPS;
            bool levelOK = (float)(this.skipedFrames + 1) /
                          (this.skipedFrames + 1 + this.processedFrames) <= this.Level;

            if (wODiminsheFPS && levelOK)
            {
                skipFrame = true;
                this.skipedFrames++;
            }
            else
            {
                this.processedFrames++;
            }

            this.optimizeCycleTime += deltaTime;

            if (this.optimizeCycleTime > this.CycleTime)
            {
                this.optimizeCycleTime = 0;
                this.skipedFrames = 0;
                this.processedFrames = 0;
            }

            return skipFrame;
        }
    }

    [Serializable]
    public class FloatOption : Option<float>
    {
    }

    [Serializable]
    public class LimitableFloatOption : Option<LimitableFloatParameter>
    {
    }

    [Serializable]
    public class IntOption : Option<int>
    {
    }

    [Serializable]
    public class BoolOption : Option<bool>
    {
    }

    [Serializable]
    public class CurveOption : Option<AnimationCurve>
    {
    }

    [Serializable]
    public class Vector2Option : Option<Vector2>
    {
    }

    [Serializable]
    public class Vector3Option : Option<Vector3>
    {
    }

    [Serializable]
    public class StringOption : Option<string>
    {
    }

    [Serializable]
    public class FontOption : Option<Font>
    {
    }

    [Serializable]
    public class ColorOption : Option<Color>
    {
    }

    [Serializable]
    public class ColliderOption : Option<Collider>
    {
    }
}
