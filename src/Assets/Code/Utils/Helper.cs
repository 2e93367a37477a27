using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class Helper
    {
        public static void OpenURL(string url)
        {
            Application.OpenURL(url);
        }

        public static IEnumerable<T> GetAllEnumValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Applies the function to the value, or without a function casts it; gives the default where the value is null or of another type.
        /// </summary>
        public static TResult SafeCast<T, TResult>(this T value, Func<T, TResult> function)
        {
            if (value == null)
                return default(TResult);
            if (function != null)
                return function(value);
            return value is TResult ? (TResult)(object)value : default(TResult);
        }
    }
}
