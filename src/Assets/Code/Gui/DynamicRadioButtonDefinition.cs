/*
 * Describes one dynamically created radio button: typed data, a GameObject, text and a setup
 * callback, with a string form that converts to an enum form.
 */
using System;
using UnityEngine;

namespace Assets.Code.Gui
{
    [Serializable]
    public class DynamicRadioButtonDefinition<DataType>
    {
        public DataType data;
        public GameObject gameObject;
        public string text;
        public Action<GameObject, object> onSetup;
    }

    [Serializable]
    public class DynamicRadioButtonDefinition : DynamicRadioButtonDefinition<string>
    {
        /// <summary>
        /// Enum.Parse is case-sensitive here and throws if data names no member of T or if T is not
        /// an enum. The other fields share the same references.
        /// </summary>
        public DynamicRadioButtonDefinition<T> ToEnumData<T>()
        {
            return new DynamicRadioButtonDefinition<T>
            {
                data = (T)Enum.Parse(typeof(T), data),
                gameObject = gameObject,
                text = text,
                onSetup = onSetup
            };
        }
    }

    public class DynamicRadioButtons : DynamicRadioButtons<Button, ButtonInjector>
    {
    }
}
