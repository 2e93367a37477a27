/*
 * Holds a buff item built from its message: icons, a float modifier, the buff type, translation
 * ids, a lock id and whether it is available in duels.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Buff
{
	public class BuffContentModel : IconItemContentModel
	{
		public BuffContentModel(BuffMsg proto) : base(proto.id, proto.translationId, proto.smallIconAssetBundleEntry, proto.largeIconAssetBundleEntry)
		{
			Modifier = proto.modifier;
			Type = proto.type.ToContentModel();
			ModifierTranslationId = proto.modifierTranslationId;
			HintTranslationId = proto.hintTranslationId;
			LockId = proto.lockId;
			AvailableInDuel = proto.availableInDuel;
		}

		public float Modifier { get; private set; }

		public BuffType Type { get; private set; }

		public string ModifierTranslationId { get; private set; }

		public string HintTranslationId { get; private set; }

		public string LockId { get; private set; }

		/// <summary>
		/// Scales the modifier to a percent and truncates toward zero: 0.25 gives 25, and 0.257
		/// gives 25. The result is passed as the argument for the hint translation.
		/// </summary>
		public string ModifierText { get { return Lockit.GetLockit(HintTranslationId, (int)(Modifier * 100)); } }

		public bool AvailableInDuel { get; private set; }
	}
}
