/*
 * Serializable getters that yield either a fixed inspector value or a value read by name from
 * event parameters.
 */
using System.Collections;
using UnityEngine;

namespace Assets.Code.View.MenuElementListeners
{
    public class Getter<T>
    {
        [SerializeField]
        private GetterSource source;

        [SerializeField]
        private T value;

        [SerializeField]
        private string parameterName;

        public T Get(Hashtable parameters)
        {
            // A missing parameter gives null, which the cast turns into a NullReferenceException
            // for float and Color and into null for string.
            return source == GetterSource.ConstantValue ? value : (T) parameters[parameterName];
        }
    }

    [System.Serializable]
    public class FloatGetter : Getter<float>
    {
    }

    [System.Serializable]
    public class ColorGetter : Getter<Color>
    {
    }

    [System.Serializable]
    public class StringGetter : Getter<string>
    {
    }
}
