/*
 * An album tile for one fishery, driven through the Wrapper interface so a real fishery and a
 * placeholder share one view. OnModelUpdated fills the icon and title; the lock state,
 * notification badge and tutorial hand are set only when the wrapper holds a fishery.
 * FisheryWrapper passes on the fishery's update event while a virtual element is bound to it, so
 * the tile refreshes when the fishery changes. Selection is kept in isSelected, which the hand
 * logic reads.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class FisheryInAlbumElement : UpdatableElement<FisheryInAlbumElement.Wrapper>
    {
        /// <summary>
        /// Set only by SetupIsSelected; SetupHand reads it to hide the hand on the selected tile.
        /// </summary>
        private bool isSelected;
        public event Action<FisheryModel> clicked;

        /// <summary>
        /// The data the tile reads; a null Fishery marks a placeholder.
        /// </summary>
        public interface Wrapper : UpdatableModel
        {
            FisheryModel Fishery { get; }
            
            AssetBundleEntryModel Icon { get; }
            
            string TitleId { get; }
        }

        /// <summary>
        /// Wraps a real fishery and ties its change notifications to the time a virtual list
        /// element is bound to it.
        /// </summary>
        public class FisheryWrapper : BaseUpdatableModel, Wrapper, VirtualElementDataListener
        {
            public FisheryModel Fishery { get; private set; }

            public AssetBundleEntryModel Icon { get { return Fishery.SmallIcon; } }

            public string TitleId { get { return Fishery.TranslationId; } }

            public FisheryWrapper(FisheryModel model)
            {
                Fishery = model;
            }

            /// <summary>
            /// Subscribes when an element is bound and unsubscribes in OnReleased, so the fishery's
            /// updates reach the tile only while the binding lasts.
            /// </summary>
            public void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
            {
                if (Fishery != null)
                {
                    Fishery.update += SignalUpdate;
                }
            }

            public void OnReleased(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
            {
                if (Fishery != null)
                {
                    Fishery.update -= SignalUpdate;
                }
            }
        }

        /// <summary>
        /// A placeholder with a fixed icon and title and no fishery; the tile shows its no-fishery
        /// state and skips the lock, badge and hand.
        /// </summary>
        public class FakeFisheryWrapper : BaseUpdatableModel, Wrapper
        {
            public FisheryModel Fishery { get { return null; } }

            public AssetBundleEntryModel Icon { get; private set; }

            public string TitleId { get; private set; }

            public FakeFisheryWrapper(AssetBundleEntryModel icon, string titleId)
            {
                Icon = icon;
                TitleId = titleId;
            }
        }

        [SerializeField] private LockitTextContent fisheryName;
        [SerializeField] private AssetBundleSpriteQuadContent fisheryIcon;
        [SerializeField] private FisheryLevelLockStateSwitch lockStateSwitch;
        [SerializeField] private TextContent unlockLevelText;
        [SerializeField] private NotificationElementInjector notification;
        [SerializeField] private ElementVisibilityStateSwitch selectedStateSwitch;
        [SerializeField] private GameObject tutorialHand;
        [SerializeField] private ToggleStateSwitch noFisheryStateSwitch;
        [SerializeField] private LockitTextContent titleText;
        
        /// <summary>
        /// noFisheryStateSwitch and titleText are optional and checked for null; fisheryIcon and
        /// fisheryName are always written.
        /// </summary>
        protected override void OnModelUpdated()
        {
            if (noFisheryStateSwitch != null)
            {
                noFisheryStateSwitch.Switch(model.Fishery == null);
            }

            fisheryIcon.AssetBundleEntryModel = model.Icon;
            fisheryName.Text = model.TitleId;

            if (titleText != null)
            {
                titleText.Text = model.TitleId;
            }

            if (model.Fishery != null)
            {
                SetupFisheryDetails();
            }
        }

        private void SetupFisheryDetails()
        {
            SetupLockStateSwitch();
            SetupNotification();
            SetupHand();
        }

        /// <summary>
        /// The check order matters: an inactive fishery shows INACTIVE even when it is unlocked. An
        /// active but locked fishery shows LEVEL_LOCK with its MinimalLevel as the unlock text.
        /// </summary>
        private void SetupLockStateSwitch()
        {
            if (!model.Fishery.IsActive)
            {
                lockStateSwitch.Switch(FisheryLevelLockStateSwitch.State.INACTIVE);
            }
            else if (model.Fishery.IsUnlocked)
            {
                lockStateSwitch.Switch(FisheryLevelLockStateSwitch.State.BASIC);
            }
            else
            {
                lockStateSwitch.Switch(FisheryLevelLockStateSwitch.State.LEVEL_LOCK);
                unlockLevelText.Text = model.Fishery.MinimalLevel.ToString();
            }

        }

        private void SetupNotification()
        {
            if (notification != null)
            {
                // On each update, a new counter holding only this fishery feeds the badge.
                AmountNotificationCounter notificationCounter = new AmountNotificationCounter();
                notificationCounter.Add(model.Fishery);
                notification.Component.Setup(notificationCounter);
            }
        }

        private void SetupHand()
        {
            if (tutorialHand != null)
            {
                // The hand shows on an unlocked fishery unless it is the selected one; unlocked
                // and selected gives false.
                tutorialHand.SetActive(model.Fishery.IsUnlocked && !isSelected);
            }
        }

        /// <summary>
        /// Runs the hand logic again so that selecting a tile hides its hand at once.
        /// </summary>
        public void SetupIsSelected(bool selected)
        {
            isSelected = selected;
            selectedStateSwitch.Switch(selected ? ElementVisibilityStateSwitch.State.VISIBLE : ElementVisibilityStateSwitch.State.BASIC);
            SetupHand();
        }
    }
}
