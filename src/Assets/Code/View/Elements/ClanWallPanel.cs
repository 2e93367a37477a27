/*
 * Runs the clan wall screen: a virtualized, scrolling list of chat, card request and member action
 * messages, plus the chest, clan info, the donation request countdown and the chat input. The
 * whole list is rebuilt once per enable. After that, the wall's newMessageArrived event keeps it
 * current: a card request whose RequestId matches an element already in the list is updated or
 * removed in place, and any other message is inserted by type. Clicks in child elements and
 * buttons become the panel's public events for the owner to handle. Each scroll move recounts the
 * card requests above and below the view for the two indicator buttons.
 */
using UnityEngine;
using System;
using Assets.Code.Model;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.ClaimableRewards;
using Dallato.Scrolls;
using Assets.Code.Utils;
using System.Linq;

namespace Assets.Code.View.Elements
{
	public class ClanWallPanel : UpdatableElement<ClanModel>
	{ 
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private ClanCardRequestWallElement cardRequestElementPrefab;
		[SerializeField]
		private ClanTalkWallElement mateTalkElement;
		[SerializeField]
		private ClanTalkWallElement playerTalkElement;
		[SerializeField]
		private ClanMemberActionWallElement memberActionElement;
		[SerializeField]
		private ClanChestElementInjector chest;
		[SerializeField]
		private ClanChestElementInjector waitingForChest;
		[SerializeField]
		private ClanInfoElement infoElement;
		[SerializeField]
		private Button requestDonationButton;
		[SerializeField]
		private TextContent requestDonationTimeToNextTextContent;
		[SerializeField]
		private ToggleStateSwitch requestDonationTimeToNextStateSwitch;
		[SerializeField]
		private string requestDonationApproachingLockitId;
		[SerializeField]
		private Button sendChatButton;
		[SerializeField]
		private KeyboardInputInjector inputInjector;
		[SerializeField]
		private AdvancedScroll scroll;
		[SerializeField]
		private CardRequestIndicatorElement previousRequestButton;
		[SerializeField]
		private CardRequestIndicatorElement nextRequestButton;
		[SerializeField]
		private VirtualElementAnchorConstraint anchor;
		[SerializeField]
		private ToggleStateSwitch inputHintStateSwitch;
		[SerializeField]
		private PackLayout packLayout;
		[SerializeField]
		private Button goToEndButton;
		[SerializeField]
		private ButtonInjector membersInfoButton;
		[SerializeField]
		private TooltipElement membersInfoTooltip;
		[SerializeField]
		private FullscreenBlendeElement inputBlende;

		/// <summary>
		/// The donation cooldown as last reported by the model, counted down locally with elapsed.
		/// It is -1 while a donation can be requested.
		/// </summary>
		private float timeToNextDonation;
		private float elapsed;
		/// <summary>
		/// True until the list has been built from the model; OnEnable sets it again so a reopened
		/// panel rebuilds the list.
		/// </summary>
		private bool firstRefresh = true;
		private int currentIndex = -1;

		public event Action<ClanCardRequestWallMessage> donate;
		public event Action requestDonation;
		public event Action<string> sendChat;
		public event Action chestInfoClicked;
		public event Action clanInfoClicked;
		public event Action<String> playerProfileClicked;
		public event Action<ClanWallMessage> liked;
		
		private void Awake()
		{
			requestDonationButton.clicked += OnRequestDonationButtonClicked;
			sendChatButton.clicked += OnSendChatButtonClicked;
			inputInjector.Component.onSubmit += OnInputSubmit;
			inputInjector.Component.textChanged += OnInputTextChanged;
			inputInjector.Component.textChanged += UpdateHint;
			inputInjector.Component.onFocus += ki => UpdateHint();
			inputInjector.Component.onDefocus += ki => UpdateHint();
			inputInjector.Component.onDefocus += ki => OnInputDefocus();
			previousRequestButton.clicked += OnPreviousRequestButtonClicked;
			nextRequestButton.clicked += OnNextRequestButtonClicked;
			scroll.OnPositionChanged.Add(OnPositionChanged);
			chest.Component.infoClicked += OnChestInfoClicked;
			waitingForChest.Component.infoClicked += OnChestInfoClicked;
			infoElement.infoClicked += OnClanInfoClicked;
			goToEndButton.clicked += OnGoToEndButtonClicked;
			membersInfoButton.clicked += OnMembersInfoButtonClicked;
			
			// The chat input starts hidden and appears only through the send chat button.
			inputInjector.gameObject.SetActive(false);
			sendChatButton.SetEnabled(true);
			inputBlende.clicked += OnClickInputBlende;
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			firstRefresh = true;
			Refresh();
		}

		private void Update()
		{
			elapsed += Time.deltaTime;
			// Remaining time is the model value minus the local elapsed time, so 600 reported with
			// 100 elapsed shows 500.
			requestDonationTimeToNextTextContent.Text = requestDonationApproachingLockitId.GetLockit(Timer.RemainingTimeToString(timeToNextDonation - elapsed, true));
		}

		public void ShowDonationReward(long requestId, ClaimableRewardModel model)
		{
			VirtualElement element = FindDonationVirtualElement(requestId);
			if (element != null && element.gameObject != null) {
				element.gameObject.GetComponent<ClanCardRequestWallElement>().ShowDonationReward(model);
			}
		}

		protected override void OnModelUpdated()
		{
			// The active chest shows only when the chest is enabled and Active; in any other state
			// the waiting chest shows with the same model.
			if (model.Chest.IsEnabled && model.Chest.Status.Equals(ClanChestStatus.Active))
			{
				chest.gameObject.SetActive(true);
				waitingForChest.gameObject.SetActive(false);
				chest.Component.Setup(model.Chest);
			}
			else
			{
				chest.gameObject.SetActive(false);
				waitingForChest.gameObject.SetActive(true);
				waitingForChest.Component.Setup(model.Chest);
			}

			infoElement.Setup(model);
			sendChatButton.SetEnabled(model.Wall.CanChatBeSend);
			requestDonationButton.SetEnabled(model.CanRequestDontation);
			requestDonationTimeToNextStateSwitch.Switch(!model.CanRequestDontation);
			if (model.CanRequestDontation)
			{
				timeToNextDonation = -1;
			}
			else if (timeToNextDonation != model.TimeToNextDonation)
			{
				// Only a changed value restarts the countdown. An update of 600 followed by
				// another 600 keeps counting, while 600 followed by 480 restarts at 480 with
				// elapsed reset.
				timeToNextDonation = model.TimeToNextDonation;
				elapsed = 0;
			}
			packLayout.Revalidate();
			
			// Refresh builds the list on the first call and always recomputes the indicator
			// counts.
			Refresh();
		}

		protected override void OnAttach(ClanModel model)
		{
			// Subscribed for each attached model and removed in OnDetach, so only the current
			// model feeds new messages in.
			model.Wall.newMessageArrived += OnNewMessageArrived;
		}

		protected override void OnDetach(ClanModel model)
		{
			model.Wall.newMessageArrived -= OnNewMessageArrived;
		}

		private void Refresh()
		{
			if (firstRefresh && Model != null)
			{
				// The first build clears the group and adds every message without notifying for
				// each one. It then notifies once and jumps to the bottom.
				virtualGroup.elements.Clear();
				model.Wall.Messages.ForEach(m => SetupMessage(m, false));
				virtualGroup.NotifyElementListChanged(firstRefresh);
				scroll.MoveToPosition(scroll.MaxPosition, true, true);
				firstRefresh = false;
			}

			OnPositionChanged(scroll);
		}

		private void OnNewMessageArrived(ClanWallMessage message)
		{
			// Checked before the message is added, because adding it raises MaxPosition; the 0.1
			// tolerance allows for small offsets from the end.
			var scrolledToBottom = scroll.Position.y >= scroll.MaxPosition.y - 0.1f;
			var added = SetupMessage(message, true);
			var talking = message is ClanChatWallMessage && (message as ClanChatWallMessage).IsPlayerTalking;
			// Scrolls only for a newly inserted visible message, and only if the wall was already
			// at the bottom or the player wrote it. A player reading older messages is not pulled
			// down by mates' messages.
			if (added && (scrolledToBottom || talking))
			{
				scroll.MoveToPosition(scroll.MaxPosition, true, true);
			}
		}

		/// <summary>
		/// returns true if element was added new to list
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="notifyChange">If set to <c>true</c> notify change.</param>
		private bool SetupMessage(ClanWallMessage message, bool notifyChange)
		{
			bool added = false;
			if (!TryUpdateVirtualElement(message))
			{
				InsertNewMessage(message);
				// In-place updates and removals return false, and so does an invisible message
				// that was skipped.
				added = message.IsVisible;
			}

			if (notifyChange)
			{
				// During the first build notifyChange is false, and Refresh notifies once after
				// all messages are in.
				virtualGroup.NotifyElementListChanged(false);
			}
			return added;
		}

		private bool TryUpdateVirtualElement(ClanWallMessage message)
		{
			// Only card requests are matched to existing elements, by RequestId; every other
			// message type falls through to insertion.
			if (message is ClanCardRequestWallMessage)
			{
				ClanCardRequestWallMessage cardRequest = message as ClanCardRequestWallMessage;
				VirtualElement element = FindDonationVirtualElement(cardRequest.RequestId);
				if (element != null)
				{
					if (cardRequest.IsVisible)
					{
						element.Data = cardRequest;
					}
					else
					{
						// A card request that became invisible is removed, yet true is still
						// returned so it is not inserted again.
						virtualGroup.RemoveVirtualElement(element);
					}
					return true;
				}
			}
			return false;
		}

		private VirtualElement FindDonationVirtualElement(long requestId)
		{
			return virtualGroup.FindVirtualElement(e => e.Data is ClanCardRequestWallMessage && (e.Data as ClanCardRequestWallMessage).RequestId == requestId);
		}

		private void InsertNewMessage(ClanWallMessage message)
		{
			if (!message.IsVisible)
			{
				return;
			}
			ClanChatWallMessage chatMessage = message as ClanChatWallMessage;
			// Player and mate chat use separate element templates. A message that matches none of
			// these type checks adds nothing.
			if (chatMessage != null && chatMessage.IsPlayerTalking)
			{
				AddPlayerTalkElement(chatMessage);
			}

			if (chatMessage != null && !chatMessage.IsPlayerTalking)
			{
				AddMateTalkElement(chatMessage);
			}

			ClanCardRequestWallMessage requestMessage = message as ClanCardRequestWallMessage;
			if (requestMessage != null)
			{
				AddCardRequestElement(requestMessage);
			}

			ClanMemberActionWallMessage memberActionMessage = message as ClanMemberActionWallMessage;
			if (memberActionMessage != null)
			{
				AddMemberActionElement(memberActionMessage);
			}

		}

		private void AddPlayerTalkElement(ClanChatWallMessage message)
		{
			virtualGroup.AddSingleWithData<ClanChatWallMessage>(playerTalkElement.gameObject, message, SetupClanChatWallVirtualElement);
		}

		private void AddMateTalkElement(ClanChatWallMessage message)
		{
			virtualGroup.AddSingleWithData<ClanChatWallMessage>(mateTalkElement.gameObject, message, SetupClanChatWallVirtualElement);
		}
		
		private void AddCardRequestElement(ClanCardRequestWallMessage message)
		{
			VirtualElement element = virtualGroup.AddWithSetupable<ClanCardRequestWallElement, ClanCardRequestWallMessage>(cardRequestElementPrefab, message, SetupClanRequestVirtualElement);
		}
		
		private void SetupClanRequestVirtualElement(ClanCardRequestWallMessage m, VirtualElement e)
		{
			e.OnCreated.Add((_g, _e, _go) => {
				// Subscribed when an instance is created rather than on each setup, so a setup
				// does not add the donate handler again.
				_go.GetComponent<ClanCardRequestWallElement>().donate += OnDonateClicked;
			});
			// The size is taken from an instance's FixedWidget volume and cached by the group.
			e.GetSizeAlgorithm = virtualGroup.GetCachedSize(virtualGroup.GetSizeFromInstance((GameObject go) => go.GetComponent<FixedWidget>().volume.Size));
		}

		private void SetupClanChatWallVirtualElement(ClanChatWallMessage m, VirtualElement e)
		{
			e.OnSetup.Add((_g, _e, _go) =>
			              {
								var comp = _go.GetComponent<ClanTalkWallElement>();
				                // Measuring instances get IsDuringMeasure, so only the parts of
				                // the talk element that affect its size are filled in.
				                comp.SetIsDuringMeasure(_e.IsDuringMeasure);
								comp.Setup(m);
			              });

			e.OnCreated.Add((_g, _e, _go) =>
			                {
				                var comp = _go.GetComponent<ClanTalkWallElement>();
				                comp.SetClickedAction(model =>
				                                      {
					                                      if (playerProfileClicked != null) {
					                                      	// Tapping the author name or avatar reports the
					                                      	// author's Id.
					                                      	playerProfileClicked(model.Id);
				                                      	  }
				                                      });
			                });

			// Uses the talk element's Size, which is the background height plus 10, and caches it.
			e.GetSizeAlgorithm = virtualGroup.GetCachedSize(virtualGroup.GetSizeFromInstance((GameObject go) => go.GetComponent<ClanTalkWallElement>().Size));
		}

		private void AddMemberActionElement(ClanMemberActionWallMessage message)
		{
			virtualGroup.AddWithSetupable<ClanMemberActionWallElement, ClanMemberActionWallMessage>(memberActionElement, message, ((m,e) =>
			{
				e.OnCreated.Add((_g, _e, _go) => {
					_go.GetComponent<ClanMemberActionWallElement>().liked += OnLikeClicked;
				});
			}));
		}

		private void OnLikeClicked(ClanWallMessage message)
		{
			if (liked != null) {
				liked(message);
			}
		}

		private void OnDonateClicked(ClanCardRequestWallMessage message)
		{
			if (donate != null) {
				donate(message);
			}
		}

		private void OnRequestDonationButtonClicked(Button button)
		{
			if (requestDonation != null) {
				requestDonation();
			}
		}

		private void decorateTalkInput(ClanTalkWallElement talkElement) {

			if (talkElement != null) {
				talkElement.setPlayerProfile (Game.Instance.PlayerManager.Player.Profile);
			}
		}

		private void OnSendChatButtonClicked(Button button)
		{
			// The button toggles: pressing it while the input is active closes the input the same
			// way losing focus does.
			bool activated = inputInjector.gameObject.activeInHierarchy;
	        if (activated == true)
	        {
			OnInputDefocus();
                return;
	        }

            inputInjector.gameObject.SetActive(true);
            inputInjector.Component.Open();

			if (inputBlende != null) {
				inputBlende.Show ();

				// Keeps the input's x and y and sets its z 10 below the blende's.
				inputInjector.transform.position = new Vector3 (inputInjector.transform.position.x,inputInjector.transform.position.y,inputBlende.transform.position.z - 10.0f);
			}



			// The input instance shows the local player's profile name as its author.
			decorateTalkInput (inputInjector.Instance.GetComponent<ClanTalkWallElement> ());
			var last = virtualGroup.elements.LastOrDefault();
			if (last != null)
			{
				// The target starts at the max corner of the last element's bounds. It is then
				// shifted by the y distance from the scroll origin to the top of the input's world
				// bounds, and the scroll stays frozen until the input closes.
				Vector2 desired = (Vector2)anchor.GetBoundsForElement(last).max;
				var chatWorldVolume = inputInjector.Component.GetComponent<Widget>().volume.GetWorldBounds(inputInjector.Component.transform);
				var clanWorldVolume = scroll.transform.position;
				Vector3 worldOffset = chatWorldVolume.max - clanWorldVolume;
				desired.y += worldOffset.y;
				scroll.MoveToPosition(desired, true, false);
				scroll.Freeze();
			}
		}

        private void OnInputSubmit(KeyboardInput input)
        {
			SendChat();
			// Submitting sends the message and then closes the input.
			OnInputDefocus();
        }

		private void SendChat()
		{
			// Sending needs the wall to allow chat, a subscriber, and text that is not only
			// whitespace. The text goes out untrimmed and is then cleared.
			if (model.Wall.CanChatBeSend && sendChat != null && inputInjector.Component.Text.Trim() != string.Empty) {
				sendChat(inputInjector.Component.Text);

				inputInjector.Component.Text = string.Empty;
				UpdateHint();
			}
		}

		private void OnClickInputBlende() {
			inputInjector.Component.Defocus ();
		}

		private void OnInputDefocus()
		{
			// Any unsent text is discarded when the input closes.
			inputInjector.Component.Text = string.Empty;
			inputInjector.gameObject.SetActive(false);

			if (inputBlende != null) {
				inputBlende.Hide();
			}

			scroll.Unfreeze();
			// With more than 3 elements the scroll returns to the third from the end, for example
			// index 7 of 10; otherwise it goes to the last one, and nothing moves on an empty
			// list.
			var last = virtualGroup.elements.Count > 3 ? virtualGroup.elements[virtualGroup.elements.Count - 3] : virtualGroup.elements.LastOrDefault();
			if (last != null)
			{
				Vector2 position = anchor.GetPositionForElement(last);
				scroll.MoveToPosition(position, false, true);
			}
		}

		private void OnInputTextChanged()
		{
			if (inputInjector.Component.Text.Length > model.Settings.MaxChatMessageLength)
			{
				// Text longer than MaxChatMessageLength is cut; with 100 allowed, 105 characters
				// keep the first 100.
				inputInjector.Component.Text = inputInjector.Component.Text.Substring(0, model.Settings.MaxChatMessageLength);
			}
			else
			{
				UpdateSendChatButton();
			}
		}

		private void UpdateSendChatButton()
		{
		}

		private void OnPreviousRequestButtonClicked()
		{
			// Among the card requests counted as above the view, the last in list order is the
			// target.
			VirtualElement element = virtualGroup.elements.LastOrDefault(IsAboveCardRequest);
			if (element != null)
			{
				scroll.MoveToPosition(anchor.GetPositionForElement(element), false, true);
			}
		}

		private void OnNextRequestButtonClicked()
		{
			// Among the card requests counted as below the view, the first in list order is the
			// target.
			VirtualElement element = virtualGroup.elements.FirstOrDefault(IsBelowCardRequest);
			if (element != null)
			{
				scroll.MoveToPosition(anchor.GetPositionForElement(element), false, true);
			}
		}

		public void hideRequestLureButtons() {
			// Sets both indicator counts to 0; the next scroll move or Refresh counts them again.
			previousRequestButton.Setup (0);
			nextRequestButton.Setup (0);
		}
		
		private void OnPositionChanged(AdvancedScroll scroll)
		{
			// Both counts are redone on each scroll move and after each Refresh, scanning every
			// element.
			previousRequestButton.Setup(virtualGroup.elements.Count(IsAboveCardRequest));
			nextRequestButton.Setup(virtualGroup.elements.Count(IsBelowCardRequest));

		}

		private bool IsAboveCardRequest(VirtualElement element)
		{
			return element.Data is ClanCardRequestWallMessage && virtualGroup.IsAbove(element, 0.8f, scroll.widget, 1f);
		}

		private bool IsBelowCardRequest(VirtualElement element)
		{
			return element.Data is ClanCardRequestWallMessage && virtualGroup.IsBelow(element, 0.3f, scroll.widget, 0);
		}

		private void OnChestInfoClicked()
		{
			if (chestInfoClicked != null) {
				chestInfoClicked();
			}
		}

		private void OnClanInfoClicked(ClanModel clanModel)
		{
			if (clanInfoClicked != null) {
				clanInfoClicked();
			}
		}

		private void UpdateHint()
		{
			// The hint shows only while the text is null or whitespace and the input is not
			// focused.
			inputHintStateSwitch.Switch((inputInjector.Component.Text == null || inputInjector.Component.Text.Trim() == string.Empty) && !inputInjector.Component.IsFocused);
		}

		private void OnGoToEndButtonClicked(Button button)
		{
			// Jumps to the bottom of the wall.
			scroll.MoveToPosition(scroll.MaxPosition, false, true);
		}

		private void OnMembersInfoButtonClicked()
		{
			membersInfoTooltip.Show();
		}
	}
}
