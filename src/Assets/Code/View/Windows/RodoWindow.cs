/*
 * Consent window that passes its ok, terms-of-service and info button clicks to three
 * OrderedDelegate lists, to which other code adds handlers.
 */
namespace Assets.Code.View.Windows {
	using Enums;
	using Gui;
	using Dallato;

	using UnityEngine;
	using Utils;

    public class RodoWindow : Window, ISetupable<bool> {

		[SerializeField] ButtonInjector okButton;
		[SerializeField] Gui.Button termsOfServiceButton;
		[SerializeField] Gui.Button readAdoButton;
		
		public OrderedDelegate okButtonClicked = new OrderedDelegate();
		public OrderedDelegate termsOfServiceButtonClicked = new OrderedDelegate();
		public OrderedDelegate adoButtonClicked = new OrderedDelegate();

		protected override void Awake() {
			base.Awake();
			okButton.clicked += okButtonClicked.Invoke;
			// These buttons pass themselves to their click handlers, so the lambdas drop that
			// argument before invoking the parameterless delegates. The ok injector's click
			// already matches Invoke.
			termsOfServiceButton.clicked += button => { termsOfServiceButtonClicked.Invoke(); };
			readAdoButton.clicked += button => { adoButtonClicked.Invoke(); };
		}

		public void Setup(bool loadMainscreenAfterClaim) {
		}
	}
}
