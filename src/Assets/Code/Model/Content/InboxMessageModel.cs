/*
 * Copies an inbox message's id, text, title and post time. It attaches a tutor bundle entry only
 * when the message's tutor names a bundle or a reference.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class InboxMessageModel
	{
		public InboxMessageModel (InboxMessageMsg msg)
		{
			Id = msg.id;
			Text = msg.text;
			Title = msg.title;

			// A tutor object with neither field specified counts as no tutor, so HasTutor is false
			// for it.
			if (msg.tutor != null && (msg.tutor.bundleNameSpecified || msg.tutor.referenceSpecified)) {
				this.Tutor = AssetBundleEntryModel.Create(msg.tutor);
			} else {
				this.Tutor = null; 
			}

			PostTime = msg.postTime;
		}

		public string Id { get; private set; }
		public string Text { get; private set; }
		public string Title { get; private set; }

		public int PostTime { get; private set; }

		public AssetBundleEntryModel Tutor { get; private set; }

		public bool HasTutor {
			get {
				return !(this.Tutor == null);
			}
		}
	}
}
