/*
 * Base for goals and conditions that fill placeholders in event text: subclasses register
 * placeholder lambdas on their own transformer, Setup stores the content those lambdas read, and
 * Translate applies them.
 */
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class TranslatableEventPart
    {
        protected ContentModel content;

        protected TextTransformer transformer = new TextTransformer();

        public TranslatableEventPart()
        {
        }

        public virtual void Setup(ContentModel content)
        {
            this.content = content;
        }
        public virtual string Translate(string text)
        {
            return this.transformer.Transform(text);
        }

    }
}
