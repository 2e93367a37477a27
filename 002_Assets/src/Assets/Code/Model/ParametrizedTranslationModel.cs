using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Lockit = Assets.Code.Utils.Lockit;

namespace Assets.Code.Model
{
    /// <summary>
    /// A translation whose {key} placeholders take the values that the server sent with it.
    /// </summary>
    public class ParametrizedTranslationModel
    {
        public ParametrizedTranslationModel(ParametrizedTranslation proto)
        {
            Text = proto == null || !proto.isSet
                ? string.Empty
                : proto.parameters.Aggregate(Lockit.GetLockit(proto.translationId), (text, parameter) => text.Replace("{" + parameter.key + "}", parameter.value));
        }

        public string Text { get; private set; }
    }
}
