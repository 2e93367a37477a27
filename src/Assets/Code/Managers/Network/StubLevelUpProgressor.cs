/*
 * A stub processor holding inspector-set level-up data that it can push as an asynchronous
 * response on demand.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
    public class StubLevelUpProgressor : StubRequestProcessor
    {
        [SerializeField]
        private int currentLevel = 3;
        [SerializeField]
        private int gainedLevelsToNextFishery = 4;
        [SerializeField]
        private int requiredLevelsToNextFishery = 8;
        [SerializeField]
        private int hc = 50;
        [SerializeField]
        private LevelUpData levelUp;

        [StubEditorMethod]
        public void GenerateLevelUp()
        {
            // Converts the serialized LevelUpData to its proto form at call time, so inspector
            // edits made before the call are included.
            GenerateAsynchronousResponse(levelUp.ToProto());
        }
    }
}
