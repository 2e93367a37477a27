// Stand-in for the game's server, its answers about the tutorial, level up, new content, window introductions and the consent.
// A new player starts at the content tutorial's first ministep; a ministep ends as its step type says (CHANGE_LURE: the lure
// chosen is equipped, CATCH_FISH: its fish is caught, any other: the game claims it), a skip leads to the tutorial's skip step, and
// after the last ministep the tutorial has no step. Each window introduction of the content shows once, the consent is asked
// until the player agrees, and a content model file written anew while the server runs is served from then on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ProtoBuf;
using Timer = System.Threading.Timer;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part. The tutorial's choice of
		// lure gives the player the lure chosen before the equipment is answered.
		private IExtensible AnswerTutorial(Player player, IExtensible request)
		{
			switch (request)
			{
				case EquipLureRequest equip:
					player.ChooseTutorialLure(equip.lureId);
					return null;
				case ClaimFrontendTutorialMinistepRequest claim:
					return Changed(player, new ClaimFrontendTutorialMinistepReply { result = player.ClaimMinistep(claim.ministepId) });
				case SkipTutorialRequest skip:
					return Changed(player, new SkipTutorialReply { result = player.SkipTutorial(skip.id) });
				case SetDifficultyRequest difficulty:
					return new SetDifficultyReply { result = difficulty.id == player.TutorialId };
				case ClaimRodoRequest _:
					player.RodoAgreed = true;
					return new ClaimRodoReply();
				case MarkSeenWindowIntroductionRequest seen:
					player.MarkSeen(seen.id);
					return Changed(player, new MarkSeenWindowIntroductionReply());
				default:
					return null;
			}
		}

		partial void CaughtTutorial(Player player, FishInstance fish)
		{
			player.FinishMinistep("CATCH_FISH");
		}

		// At login: the consent asked of a player who has not agreed, and the patch from the client's content model to the one served,
		// which the player's answers rest on from then on.
		private LoginReply Consent(Player player, LoginRequest login, LoginReply reply)
		{
			player.Content = content;
			reply.rodo = player.RodoAgreed ? null : new NeedRodoClaimMessage();
			reply.modelPatchSpecified = login.modelHash != reply.modelMD5;
			if (reply.modelPatchSpecified) reply.modelPatch = Patch(model);
			return reply;
		}

		// Looks every second whether the content model file was written anew; its new content is served from then on and each
		// player connected is told of it.
		private void WatchContent()
		{
			string root = ModelFile.ProjectRoot();
			string file = root == null ? null : Path.Combine(root, ModelFile.ModelPath);
			if (file == null || !File.Exists(file)) return;
			DateTime written = File.GetLastWriteTimeUtc(file);
			lock (timers) timers.Add(new Timer(_ =>
			{
				if (File.GetLastWriteTimeUtc(file) == written) return;
				written = File.GetLastWriteTimeUtc(file);
				lock (this) Serve(File.ReadAllBytes(file));
			}, null, 1000, 1000));
		}

		private void Serve(byte[] newModel)
		{
			if (Hash(newModel) == Hash(model)) return;
			model = newModel;
			content = ProtoUtils.DecodeMessage<GameModelCoreMsg>(model);
			foreach (Player player in Known.ToList()) Push(player, new NewContentNotificationMessage { isRestartForced = false });
		}

		// A VCDIFF patch (RFC 3284) that makes the target from any model: one window that adds the whole target.
		private static byte[] Patch(byte[] target)
		{
			var instructions = new MemoryStream();
			instructions.WriteByte(1);
			WriteInt(instructions, target.Length);
			var delta = new MemoryStream();
			WriteInt(delta, target.Length);
			delta.WriteByte(0);
			WriteInt(delta, target.Length);
			WriteInt(delta, (int)instructions.Length);
			WriteInt(delta, 0);
			delta.Write(target, 0, target.Length);
			instructions.WriteTo(delta);
			var patch = new MemoryStream();
			patch.Write(new byte[] { 0xD6, 0xC3, 0xC4, 0, 0, 0 }, 0, 6);
			WriteInt(patch, (int)delta.Length);
			delta.WriteTo(patch);
			return patch.ToArray();
		}

		// A VCDIFF integer: seven bits a byte, the highest first, each but the last with its top bit set.
		private static void WriteInt(Stream stream, int value)
		{
			int shift = 28;
			while (shift > 0 && (value >> shift) == 0) shift -= 7;
			for (; shift > 0; shift -= 7) stream.WriteByte((byte)(0x80 | ((value >> shift) & 0x7F)));
			stream.WriteByte((byte)(value & 0x7F));
		}
	}

	public partial class Player
	{
		private Tutorial tutorial;
		private readonly HashSet<string> introductionsSeen = new HashSet<string>();

		public bool RodoAgreed { get; set; }

		public string TutorialId
		{
			get { return Tutorial().id; }
		}

		// The player's place in the content's tutorial: at first its first ministep.
		private Tutorial Tutorial()
		{
			if (tutorial == null)
			{
				TutorialMsg first = content.tutorialTable.FirstOrDefault();
				tutorial = new Tutorial { id = first == null ? null : first.id };
				if (first != null) Begin(first.steps.OrderBy(s => s.order).First());
			}
			return tutorial;
		}

		private TutorialMsg TutorialContent()
		{
			return content.tutorialTable.FirstOrDefault(t => t.id == Tutorial().id);
		}

		private TutorialMiniStepMsg Ministep()
		{
			TutorialStepMsg step = TutorialContent()?.steps.FirstOrDefault(s => s.id == Tutorial().stepId);
			return step?.miniSteps.FirstOrDefault(m => m.id == tutorial.miniStepId);
		}

		private void Begin(TutorialStepMsg step)
		{
			tutorial.stepId = step == null ? "" : step.id;
			tutorial.miniStepId = step == null ? "" : step.miniSteps.OrderBy(m => m.order).First().id;
		}

		// The current ministep ends when it is of the type: the next of its step follows, else the next step's first, else none.
		public bool FinishMinistep(string stepType)
		{
			TutorialMiniStepMsg ministep = Ministep();
			if (ministep == null || ministep.stepType != stepType) return false;
			TutorialStepMsg step = TutorialContent().steps.First(s => s.id == tutorial.stepId);
			TutorialMiniStepMsg next = step.miniSteps.Where(m => m.order > ministep.order).OrderBy(m => m.order).FirstOrDefault();
			if (next != null) tutorial.miniStepId = next.id;
			else Begin(TutorialContent().steps.Where(s => s.order > step.order).OrderBy(s => s.order).FirstOrDefault());
			return true;
		}

		// A ministep that the game claims: the current one, when the server does not end it on its own.
		public bool ClaimMinistep(string ministepId)
		{
			TutorialMiniStepMsg ministep = Ministep();
			if (ministep == null || ministep.id != ministepId || ministep.stepType == "CHANGE_LURE" || ministep.stepType == "CATCH_FISH") return false;
			return FinishMinistep(ministep.stepType);
		}

		// The lure chosen at the tutorial's choice, one of those it offers, is the player's from then on.
		public void ChooseTutorialLure(string lureId)
		{
			TutorialMiniStepMsg ministep = Ministep();
			if (ministep == null || ministep.stepType != "CHANGE_LURE" || !ministep.availableLures.Contains(lureId)) return;
			if (!lures.Any(l => l.id == lureId)) Give(new ClaimableRewardPart { lures = { new ClaimableRewardItem { id = lureId, amount = 1 } } });
			FinishMinistep("CHANGE_LURE");
		}

		// At the tutorial's catch the fish of the lure chosen bites.
		private bool TutorialCatch
		{
			get { return Ministep()?.stepType == "CATCH_FISH"; }
		}

		// A skip leads from a step before the skip step to the skip step.
		public bool SkipTutorial(string id)
		{
			TutorialMsg model = TutorialContent();
			TutorialStepMsg step = model?.steps.FirstOrDefault(s => s.id == Tutorial().stepId);
			TutorialStepMsg skipStep = model?.steps.FirstOrDefault(s => s.id == model.skipStep);
			if (id != tutorial.id || step == null || skipStep == null || step.order >= skipStep.order) return false;
			Begin(skipStep);
			return true;
		}

		public void MarkSeen(string introductionId)
		{
			if (content.windowIntroductionTable.Any(w => w.id == introductionId)) introductionsSeen.Add(introductionId);
		}

		partial void InfoTutorial(PlayerInfo info)
		{
			if (Tutorial().id != null) info.tutorial = new Tutorial { id = tutorial.id, stepId = tutorial.stepId, miniStepId = tutorial.miniStepId };
			info.windowIntroductions.AddRange(content.windowIntroductionTable.Select(w => new WindowIntroduction
			{
				id = w.id,
				timesToShow = introductionsSeen.Contains(w.id) ? 0 : 1
			}));
		}
	}
}
