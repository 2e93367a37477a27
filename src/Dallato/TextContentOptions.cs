/*
 * Serializable per-instance text settings that fall back to a scene-wide DefaultTextContentOptions
 * object. Each option's GetValue is passed a default: wrap iterations and font type use values
 * from that object, and shadow use uses the selected font definition. The font type picks a
 * FontDefinition that supplies font, size, shadow color and shadow shift. Init sets the string
 * passed to that lookup, so it has to run before the first font-related read.
 */
using Dallato.Options;
using System;
using UnityEngine;

namespace Dallato
{
    [Serializable]
    public class TextContentOptions
    {
        [SerializeField]
        private IntOption wrapIterations = new IntOption();
        [SerializeField]
        private FontTypeOption fontType = new FontTypeOption();
        [SerializeField]
        private BoolOption useShadow = new BoolOption();

        public void Init(string error)
        {
            this.error = error;
        }

        public int WrapIterations { get { return wrapIterations.GetValue(DefaultOptions.Options.wrapIterations); } }

        public FontType FontType { get { return fontType.GetValue(DefaultOptions.Options.fontType); } }

        public Font Font { get { return FontDefinition.font; } }

        public int FontSize { get { return FontDefinition.fontSize; } }

        public float CharacterSizeFactor {
            get {
                // A NaN quotient is replaced by 1, and any other value is returned as is.
                float value = FontDefinition.fontToCharacterSize / FontSize;
                return float.IsNaN(value) ? 1f : value;
            }
        }

        public Color ShadowColor { get { return FontDefinition.shadowColor; } }

        public Vector2 ShadowShift { get { return FontDefinition.shadowShift; } }

        public bool UseShadow { get { return useShadow.GetValue(FontDefinition.useShadowByDefault); } }

        [Serializable]
        public class FontTypeOption : Option<FontType>
        {
        }

        private static DefaultTextContentOptions DefaultOptions {
            get {
                // Searched in the scene and kept in a static field shared by all instances; a null
                // result is searched for again on the next access.
                if (defaultOptions == null) {
                    defaultOptions = UnityEngine.Object.FindObjectOfType<DefaultTextContentOptions>();
                }
                return defaultOptions;
            }
        }
        private static DefaultTextContentOptions defaultOptions = null;

        private DefaultTextContentOptions.FontDefinition FontDefinition {
            get {
                // Cached per instance on first use, so later changes to FontType or Init are not
                // seen here.
                if (cachedFontDefinition == null) {
                    cachedFontDefinition = DefaultOptions.GetFontDefinition(FontType, error);
                }
                return cachedFontDefinition;
            }
        }

        private DefaultTextContentOptions.FontDefinition cachedFontDefinition;

        private string error = string.Empty;
    }
}
