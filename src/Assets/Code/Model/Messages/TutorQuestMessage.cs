/*
 * Asynchronous message for the tutor quest, holding the quest model and its texts.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Quest;

namespace Assets.Code.Model.Messages
{
    public class TutorQuestMessage : AsynchronousMessage
    {
        public TutorQuestMessage(TutorQuestModel model, ICollection<string> texts)
        {
            this.Model = model;
            // Type is fixed at construction: COMPLETED_QUEST_TUTOR if the quest is already
            // completed, otherwise STARTED_QUEST_TUTOR.
            this.Type = model.IsCompleted ? AsynchronousMessageType.COMPLETED_QUEST_TUTOR : AsynchronousMessageType.STARTED_QUEST_TUTOR;
            Texts = texts;
        }

        public AsynchronousMessageType Type { get; private set; }
        public TutorQuestModel Model { get; private set; }
        public ICollection<string> Texts { get; private set; }
    }
}
