/*
 * Recolors a picked target whenever its menu element raises the configured event, mapping a
 * numeric value onto a colour gradient defined by points. Point values and colours, like the input
 * value, come from getters, so each can be fixed or read from the event's parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Gui.Tweens;
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.View.MenuElementListeners
{
    public class LerpColorMenuElementListener : SingleMenuElementListener
    {
        [Serializable]
        public class Point
        {
            [SerializeField]
            private FloatGetter value;

            [SerializeField]
            private ColorGetter color;

            public float GetValue(Hashtable parameters)
            {
                return value.Get(parameters);
            }

            public Color GetColor(Hashtable parameters)
            {
                return color.Get(parameters);
            }
        }

        [SerializeField]
        private FloatGetter value;

        [SerializeField]
        private List<Point> points;

        [SerializeField]
        private TweenColorMode colorMode;

        [SerializeField]
        private ObjectPicker targetObject;

        private bool isInitialized;

        private float lastValue;


        protected override void OnEvent(Hashtable parameters)
        {
            if (points.Count == 0)
            {
                return;
            }

            float val = value.Get(parameters);
            if (!isInitialized || val != lastValue)
            {
                // Stored before GetColor, because GetColor reads lastValue rather than taking the
                // value as an argument.
                lastValue = val;
                TweenValue.GetColorSetter(colorMode)(targetObject.Pick(gameObject),  GetColor(parameters));
            }
        }

        /// <summary>
        /// Sorts a copy of the points by value, clamps below the first and above the last, and
        /// otherwise lerps between the pair that brackets the value. With points 0 red and 10 blue,
        /// 2.5 gives frac 0.25, a quarter of the way to blue; -3 gives red and 12 gives blue. A
        /// single point always yields its own colour.
        /// </summary>
        private Color GetColor(Hashtable parameters)
        {
            List<Point> sortedPoints = new List<Point>(points);
            sortedPoints.Sort((Point p1, Point p2) => p1.GetValue(parameters).CompareTo(p2.GetValue(parameters)));  
            if (lastValue <= sortedPoints[0].GetValue(parameters))
            {
                return sortedPoints[0].GetColor(parameters);
            }
            if (lastValue >= sortedPoints[sortedPoints.Count- 1].GetValue(parameters))
            {
                return sortedPoints[sortedPoints.Count -1].GetColor(parameters);
            }
            for (int i = 0; i < sortedPoints.Count -1; i++)
            {
                float from = sortedPoints[i].GetValue(parameters);
                float to = sortedPoints[i+1].GetValue(parameters);
                if (lastValue >= from && lastValue <= to)
                {
                    float frac = Mathf.InverseLerp(from, to, lastValue);
                    return Color.Lerp( sortedPoints[i].GetColor(parameters), sortedPoints[i+1].GetColor(parameters), frac);
                }
            }
            return Color.black; // nedosiahnutelné
        }
    }
}
