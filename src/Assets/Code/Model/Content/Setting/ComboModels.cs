/*
 * Turns combo settings from content messages into models for the fishing minigame combo. The combo
 * model copies its numeric tuning values and builds a lookup of gratification messages keyed by
 * integer multiplier. Each message holds a translation id and a color converted from the message
 * format. Callers ask the lookup for an exact multiplier and get null when none is configured.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model.Content.Setting
{
    public class ComboGratificationMessageContentModel
    {
        public ComboGratificationMessageContentModel(GratificationComboMessageMsg msg)
        {
            Multiplier = msg.multiplier;
            MessageTranslationId = msg.message;
            // ProtoUtils.convert turns the message's color into a UnityEngine Color.
            Color = ProtoUtils.convert(msg.color);
        }

        public int Multiplier { get; private set; }
        public string MessageTranslationId { get; private set; }
        public Color Color { get; private set; }
    }

    public class ComboGratificationMessagesContentModel
    {
        private Dictionary<int, ComboGratificationMessageContentModel> messages;

        public ComboGratificationMessagesContentModel(List<GratificationComboMessageMsg> messages)
        {
            // Keys by Multiplier, so two messages with the same multiplier make ToDictionary throw
            // ArgumentException.
            this.messages = messages.ConvertAll(gratificationMessage => new ComboGratificationMessageContentModel(gratificationMessage)).ToDictionary(message => message.Multiplier);
        }

        public ComboGratificationMessageContentModel GetMessageForMultiplier(int multiplier)
        {
            // Only exact matches count. For example, with messages at 2 and 5, asking for 3
            // returns null rather than the nearest message.
            return messages.ContainsKey(multiplier) ? messages[multiplier] : null;
        }
    }

    public class MinigameComboContentModel : ItemContentModel
    {
        public MinigameComboContentModel(MinigameComboMsg msg) : base(msg.id)
        {
            MultiplierGain = msg.multiplierGain;
            MultiplierCenter = msg.multiplierCenter;
            MultiplierDecreaseRate = msg.multiplierDecreseRate;
            MaxAccumulation = msg.maxAccumulation;
            MultiplierAnimGain = msg.multiplierAnimGain;
            // The gratification lookup is built here, so duplicate multipliers in the message fail
            // construction of the whole combo model.
            GratificationMessages = new ComboGratificationMessagesContentModel(msg.gratificationMessages);
            MaxPercentBonusPoints = msg.maxPercentBonusPoints;
        }

        public float MultiplierGain { get; private set; }
        public float MultiplierCenter { get; private set; }
        public float MultiplierDecreaseRate { get; private set; }
        public float MaxAccumulation { get; private set; }
        public float MultiplierAnimGain { get; private set; }
        public ComboGratificationMessagesContentModel GratificationMessages { get; private set; }
        public int MaxPercentBonusPoints { get; private set; }
    }
}
