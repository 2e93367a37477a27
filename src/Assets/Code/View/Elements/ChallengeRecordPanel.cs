using Assets.Code.Model;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChallengeRecordPanel : MonoBehaviour
	{
		[SerializeField]
		private TextContent scoreText;

		[SerializeField]
		private StarsPanel stars;

		[SerializeField]
		private ChallengeFishModelElement fishModel;

		public void Setup(ChallengeRecordModel model, ChallengeContentModel challengeContentModel, LureModel lureModel)
		{
			bool hasRecord = model != null;
			scoreText.Text = hasRecord ? model.Score.ToString() : string.Empty;
			stars.Setup(hasRecord ? model.Stars : 0);
			fishModel.Setup(lureModel, hasRecord);
		}
	}
}
