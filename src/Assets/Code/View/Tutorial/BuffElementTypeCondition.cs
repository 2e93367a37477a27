/*
 * Tutorial condition that holds when a watched buff slot has a model of the configured buff type.
 * It asks for re-evaluation whenever the slot raises its update event.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Elements.Buffs;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
    public class BuffElementTypeCondition : CustomTutorialCondition
    {
        [SerializeField] private BuffType buffType;
        [SerializeField] private AbstractBuffSlotElement slotElement;

        void Awake()
        {
            // The slot's update event is forwarded to this condition's update listeners.
            slotElement.update += NotifyUpdate;
        }

        public override bool Check(TutorialElement element, TutorialModel model)
        {
            // An empty slot (null model) never matches.
            return slotElement.Model != null && slotElement.Model.Type == buffType;
        }
    }
}
