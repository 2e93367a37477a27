/*
 * Unity property attribute that carries an optional element type. ElementType stays null when the
 * constructor gets no argument.
 */
using System;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches
{
    public class InOutParameterAttribute : PropertyAttribute
    {
        public InOutParameterAttribute(Type elementType = null)
        {
            ElementType = elementType;
        }

        public Type ElementType { get; private set; }
    }
}
