using UnityEngine;

namespace Assets.Code.Utils
{
    public static class Misc
    {
        /// <summary>
        /// Maps the value from the range min..max onto the range from..to.
        /// </summary>
        public static float Lerp(float from, float to, float value, float min, float max)
        {
            return Mathf.Lerp(from, to, Mathf.InverseLerp(min, max, value));
        }
    }
}
