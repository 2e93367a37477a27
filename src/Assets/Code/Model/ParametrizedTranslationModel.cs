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
            IsSet = proto != null && proto.isSet;
            Text = !IsSet
                ? string.Empty
                : proto.parameters.Aggregate(Lockit.GetLockit(proto.translationId), (text, parameter) => text.Replace("{" + parameter.key + "}", parameter.value));
        }

        public bool IsSet { get; private set; }
        public string Text { get; private set; }
    }
}
