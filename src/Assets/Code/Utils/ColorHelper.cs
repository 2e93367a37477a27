using System;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class ColorHelper
    {
        /// <summary>
        /// Reads a color written as RRGGBB or RRGGBBAA, with or without a leading '#'.
        /// </summary>
        public static Color FromHex(string hex)
        {
            hex = hex.TrimStart('#');
            Func<int, float> channel = i => Convert.ToInt32(hex.Substring(i, 2), 16) / 255f;
            return new Color(channel(0), channel(2), channel(4), hex.Length >= 8 ? channel(6) : 1f);
        }

        public static Color GetWithAlpha(Color color, float alpha)
        {
            return new Color(color.r, color.g, color.b, alpha);
        }
    }
}
