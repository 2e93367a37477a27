/*
 * Stores four-sided padding as serialized floats and exposes them through an indexer keyed by the
 * Padding enum. The layouts read the sides through this indexer. Both the getter and the setter
 * throw ArgumentException for a Padding value outside the four handled cases.
 */
using System;
using UnityEngine;


namespace Dallato
{
    [Serializable]
    public class VirtualPadding
    {
        [SerializeField]
        float left;

        [SerializeField]
        float right;

        [SerializeField]
        float top;

        [SerializeField]
        float bottom;

        /// <summary>
        /// Each of the four sides maps to exactly one field, so a write to LEFT changes only left.
        /// </summary>
        public float this[Padding padding]
        {
            get
            {
                switch (padding)
                {

                    case Padding.LEFT:
                        return left;
                    case Padding.RIGHT:
                        return right;
                    case Padding.TOP:
                        return top;
                    case Padding.BOTTOM:
                        return bottom;

                }
                // Reached only for a Padding value matching none of the four cases, such as an
                // out-of-range cast integer.
                throw new ArgumentException();
            }
            set
            {
                switch (padding)
                {

                    case Padding.LEFT:
                        left = value;
                        break;
                    case Padding.RIGHT:
                        right = value;
                        break;
                    case Padding.TOP:
                        top = value;
                        break;
                    case Padding.BOTTOM:
                        bottom = value;
                        break;
                    default: throw new ArgumentException();

                }
            }
        }
    }

}
