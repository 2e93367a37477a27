/*
 * Attribute limited to properties that stores an optional Text (null by default) and an
 * OnlyInPlayMode flag (true by default), both fixed after construction.
 */
using System;

namespace Dallato
{
    [AttributeUsage(AttributeTargets.Property)]
    public class StubEditorProperty : Attribute
    {
        public StubEditorProperty(string text = null, bool onlyInPlayMode = true)
        {
            this.Text = text;
            this.OnlyInPlayMode = onlyInPlayMode;
        }

        public string Text { get; private set; }

        public bool OnlyInPlayMode { get; private set; }
    }
}
