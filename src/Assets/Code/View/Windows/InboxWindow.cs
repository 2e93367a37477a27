/*
 * Fills a virtualized element group with inbox messages, using the tutor prefab for messages whose
 * HasTutor is set and the basic prefab for the rest.
 */
using System.Collections.Generic;
using UnityEngine;
using Dallato;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Windows
{
    public class InboxWindow : Window
    {
        [SerializeField]
        private InboxMessageElement basicMessagePrefab;
        [SerializeField]
        private InboxMessageElement tutorMessagePrefab;
		[SerializeField]
		private VirtualElementGroup content;
		
		public void AddMessages(IEnumerable<InboxMessageModel> messages)
		{
            messages.ForEach(m =>
                {
                    // Each added element takes its size from the group's GetSizeFromInstance.
                    content.AddWithSetupable(m.HasTutor? tutorMessagePrefab : basicMessagePrefab, m, (d, e) =>
                        {
                            e.GetSizeAlgorithm = content.GetSizeFromInstance;
                        });
                });
            // The group is notified once, after all messages are added, not once per message.
            content.NotifyElementListChanged();
        }
    }
}
