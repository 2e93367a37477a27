/*
 * Applies a list of string transforms to a text in the order they were added, each step receiving
 * the previous step's output.
 */
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public class TextTransformer
    {
        public delegate string ReplaceDelegate();
        public delegate string TransformDelegate(string text);

        private List<TransformDelegate> transforms = new List<TransformDelegate>();

        public TextTransformer()
        {
            
        }

        public void Add(TransformDelegate transform)
        {
            transforms.Add(transform);
        }

        /// <summary>
        /// replace is invoked anew on every Transform call, even when text does not occur in the
        /// input, so the inserted value can change between calls.
        /// </summary>
        public void Add(string text, ReplaceDelegate replace)
        {
            transforms.Add((t) => t.Replace(text, replace.Invoke()));
        }

        public string Transform(string text)
        {
            foreach (var transform in transforms)
                text = transform.Invoke(text);

            return text;
        }
    }
}
