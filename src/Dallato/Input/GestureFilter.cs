/*
 * Lets an object and its subtree opt out of touch-down: GestureDetector skips handlers whose
 * nearest filter reports IsFiltered.
 */
using Dallato.Options;
using UnityEngine;

namespace Dallato.Input {

	public class GestureFilter : MonoBehaviour {
		
		#region Fields

		[SerializeField] private BoolOption filterTouch = new BoolOption();

		#endregion

		#region Constructors

		public GestureFilter() {
		}

		#endregion

		#region Methods

		public void Block() {
			filterTouch.Setup(OptionSource.Value, true);
		}

		/// <summary>
		/// Unity also calls Reset when the component is added or reset in the editor, which leaves
		/// it inherited.
		/// </summary>
		public void Reset() {
			filterTouch.Setup(OptionSource.Inherited, false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The first filter whose source is Value decides, starting here and walking up the
		/// parents; if there is none, the result is false.
		/// </summary>
		public bool IsFiltered {
			get {
				if (filterTouch.Source == OptionSource.Value) {
					return filterTouch.GetValue(false);
				}
				Transform tr = transform.parent;
				while (tr != null) {
					GestureFilter filter = tr.gameObject.GetComponent<GestureFilter>();
					if (filter != null) {
						if (filter.filterTouch.Source == OptionSource.Value) {
							return filter.filterTouch.GetValue(false);
						}
					}
					tr = tr.parent;
				}
				return false;
			}
		}

		#endregion

	}

}
