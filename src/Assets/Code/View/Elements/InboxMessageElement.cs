/*
 * Fills an inbox message row from its model and keeps the row's layout in step with the resized
 * background. Each update sets the title and text, the age timer and an optional tutor avatar. It
 * then copies the background height to this widget and shifts root by half of the background's
 * growth.
 */
using System;
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.View.Elements
{
    public class InboxMessageElement : SetupableElement<InboxMessageModel>
    {
        [SerializeField]
        TextContent title;

        [SerializeField]
        TextContent messageText;

        [SerializeField]
        TimerTextContent timer;

        [SerializeField]
        Gui.TemplatedInjectors.AvatarElementInjector avatar;

        [SerializeField]
        Widget background;

        [SerializeField]
        Widget root;

        Vector3? initSize;

        public Vector3 WorldSize
        {
            get
            {
                return background.volume.GetWorldBounds(background.transform).size;
            }
        }

        protected override void OnModelChanged()
        {
            // The size recorded before any text is set is the baseline for the offset below.
            if (initSize == null) initSize = WorldSize;

            messageText.Text = model.Text.GetLockit();
            title.Text = model.Title;

            // Seconds since the Unix epoch minus model.PostTime give how long ago the message was
            // posted.
            DateTime timenow = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            timer.Timestamp = TimeModel.FromSecondsFromNowPast((float)((DateTime.UtcNow - timenow).TotalSeconds - model.PostTime)).Timestamp;

            if (model.HasTutor)
                avatar.Component.Setup(new PlayerProfileModel(model.Tutor));

            GetComponent<Widget>().Height = background.Height;
            // Example: if the background grew from 1.0 to 1.6 world units tall, root moves up 0.3
            // from this transform's position.
            root.transform.position = transform.position + new Vector3(0f, 0.5f * (WorldSize.y - initSize.Value.y), 0f);
        }
    }
}
