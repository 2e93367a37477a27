/*
 * Holds the default text options and a list of font definitions. It looks up a font definition by
 * type and falls back to the definition for the default options' font type.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Dallato
{
    public class DefaultTextContentOptions : MonoBehaviour
    {
        [SerializeField]
        private TextContentOptions options;

        [SerializeField]
        private FontDefinition[] fonts;

        private Dictionary<FontType, FontDefinition> fontDoDefinition;

        public TextContentOptions Options
        {
            get
            {
                return options;
            }
        }

        public FontDefinition GetFontDefinition(FontType fontType, string errorMessage)
        {
            if (fontDoDefinition == null)
            {
                // The dictionary is built on first use. Two definitions with the same fontType
                // make ToDictionary throw.
                fontDoDefinition = fonts.ToDictionary(f => f.fontType, f => f);
            }

            FontDefinition definition;
            if (!fontDoDefinition.TryGetValue(fontType, out definition))
            {
                Debug.LogError(errorMessage);
                // If the default font type is also missing from the list, this indexer throws
                // KeyNotFoundException.
                definition = fontDoDefinition[options.FontType];
            }

            return definition;
        }

        [System.Serializable]
        public class FontDefinition
        {
            public FontType fontType;
            public Font font;
            public int fontSize;
            public bool useShadowByDefault;
            public Color shadowColor = Color.black;
            public Vector2 shadowShift = new Vector2(0.5f, 0.5f);
            public float fontToCharacterSize = 6f;
        }
    }
}
