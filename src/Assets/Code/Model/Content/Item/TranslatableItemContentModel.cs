/*
 * Adds a translation id to a plain item id, so each item carries both keys.
 */
namespace Assets.Code.Model.Content.Item
{
    public class TranslatableItemContentModel : ItemContentModel
    {
        
        public TranslatableItemContentModel(string id, string translationId) : base(id)
        {
            TranslationId = translationId;
        }
        
        public string TranslationId
        {
            get; 
            private set;
        }
    }
}
