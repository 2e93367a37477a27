/*
 * Copies a language's numeric id, translation id and language code from its message.
 */
using Assets.Code.Model.Proto.Content;

public class LanguageContentModel
{
    public int Id { get; private set; }
    public string TranslationId { get; private set; }
    public string Code { get; private set; }

    public LanguageContentModel(LanguageMsg msg)
    {
        Id = msg.id;
        TranslationId = msg.translationId;
        Code = msg.languageCode;
    }
}
