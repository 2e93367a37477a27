/*
 * Holds the current tutorial, step and ministep ids and writes them into every MyProfileReply or
 * PlayerInfo passing through. While the ministep is the lure-equip one, an EquipLureRequest
 * advances to the next ministep by content Order. It moves to the next step, or ends the tutorial,
 * when a level runs out, then pushes the new state asynchronously.
 */
using System.Collections.Generic;
using System.Linq;
using Dallato;
using UnityEngine;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content.Tutorial;
using Assets.Code.Model.Content;
using Assets.Code.Managers.Network;

namespace Assets.Code.StubMessages
{
    public class StubTutorialProcessor : StubRequestProcessor
    {
        [SerializeField]
        private string tutorialId = string.Empty;
        [SerializeField]
        private string stepId = string.Empty;
        [SerializeField]
        private string ministepId = string.Empty;

        public void ProcessResponse(MyProfileReply reply)
        {
            // Delegates to the PlayerInfo overload so both response types receive the same
            // tutorial object.
            ProcessResponse(reply.playerInfo);
        }

        public void ProcessResponse(PlayerInfo playerInfo)
        {
            playerInfo.tutorial = CreateTutorial();
        }

        [StubRequestAccept(AcceptRequestMode.Accept)]
        public void ProcessRequest(EquipLureRequest request, List<ProtoBuf.IExtensible> messages)
        {
            // Only this ministep reacts to equipping a lure; on any other ministep the request
            // passes through with no tutorial change.
            if (ministepId == "ftue_step_1_equip_lure")
            {
                GoToNextMinistep();
            }
        }

        private void GoToNextMinistep()
        {
            // First throws InvalidOperationException if any stored id has no match in content, so
            // the inspector ids must name real entries.
            var tutorial = content.Tutorials.First(t => t.Id == tutorialId);
            var step = tutorial.Steps.First(s => s.Id == stepId);
            var ministep = step.MiniSteps.First(s => s.Id == ministepId);

            // Next ministep is the lowest Order strictly above the current one; with orders 1, 2,
            // 3 and current 2, it picks 3.
            var newMinistep = step.MiniSteps.Where(m => m.Order > ministep.Order).OrderBy(m => m.Order).FirstOrDefault();
            if (newMinistep != null)
            {
                ministepId = newMinistep.Id;
            }
            else
            {
                // After the step's last ministep, moves to the next step by Order and starts at
                // its lowest-order ministep, which must exist or First throws.
                var newStep = tutorial.Steps.Where(s => s.Order > step.Order).OrderBy(s => s.Order).FirstOrDefault();
                if (newStep != null)
                {
                    stepId = newStep.Id;
                    ministepId = newStep.MiniSteps.OrderBy(m => m.Order).First().Id;
                }
                else
                {
                    // Past the last step, all three ids become empty, which CreateTutorial reports
                    // with miniStepIdSpecified false.
                    tutorialId = string.Empty;
                    stepId = string.Empty;
                    ministepId = string.Empty;
                }
            }

            GenerateAsynchronousResponse(CreateTutorial());
        }

        private global::Assets.Code.Model.Proto.Tutorial CreateTutorial()
        {
            // Fully qualified to select the proto Tutorial type.
            return new global::Assets.Code.Model.Proto.Tutorial()
            {
                id = this.tutorialId,
                stepId = this.stepId,
                miniStepId = this.ministepId,
                miniStepIdSpecified = !string.IsNullOrEmpty(this.ministepId),
            };
        }
    }
}
