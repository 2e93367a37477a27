using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Managers.Results;
using Assets.Code.Model.Quest;

namespace Assets.Code.Model.Messages
{
    public class TutorQuestMessage : AsynchronousMessage
    {
        public TutorQuestMessage(TutorQuestModel model, ICollection<string> texts)
        {
            this.Model = model;
            this.Type = model.IsCompleted ? AsynchronousMessageType.TUTOR_QUEST_COMPLETED : AsynchronousMessageType.TUTOR_QUEST_INTRODUCTION;
            Texts = texts;
        }

        public AsynchronousMessageType Type { get; private set; }
        public TutorQuestModel Model { get; private set; }
        public ICollection<string> Texts { get; private set; }
    }
}
