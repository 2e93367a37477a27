/*
 * Builds one piece of display text, taken from Lockit by lockitId or from the literal text, with
 * configurable spaces added on each side.
 */
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
    [Serializable]
    public class TextPart
    {
        [SerializeField]
        private string text = String.Empty;
        [SerializeField]
        private string lockitId = String.Empty;

        [SerializeField]
        private int prefixSpaces;
        [SerializeField]
        private int appendixSpaces;

        public string Evaluate()
        {
            // Any non-empty lockitId wins over text, so text is used only when lockitId is empty.
            string parttextToPrint = (lockitId != String.Empty) ? Lockit.GetLockit( lockitId ) : text;
            return AddSpaces( parttextToPrint );
        }

        private string AddSpaces( string text )
        {
            StringBuilder build = new StringBuilder();
            // With prefixSpaces 2 and appendixSpaces 1, "5m" becomes "  5m ".
            build.Append( ' ', prefixSpaces );
            build.Append( text );
            build.Append( ' ', appendixSpaces );

            return build.ToString();
        }
    }
}
