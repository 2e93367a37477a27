/*
 * Sends a NewContentNotificationMessage built from inspector data when GenerateNewContentMessage
 * is called.
 */
using Dallato;
using UnityEngine;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;

public class StubNewContentProcessor : StubRequestProcessor
{
    [SerializeField]
    private NewContentData data;

    [StubEditorMethod]
    public void GenerateNewContentMessage()
    {
        // Builds the message at call time, so it uses the current inspector value.
        GenerateAsynchronousResponse(data.ToProto());
    }

    [System.Serializable]
    public class NewContentData
    {
        public bool isReloadForced;
        

        public NewContentNotificationMessage ToProto()
        {
            var newContentMessage = new NewContentNotificationMessage()
            {
                isRestartForced = isReloadForced
            };
            return newContentMessage;
        }
    }
}
