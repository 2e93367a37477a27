using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using UnityEngine;
using Xunit;
using GameObject = UnityEngine.GameObject;

namespace Game.Tests
{
    [Collection("EngineLoop")]
    public class GameTests
    {
        [Fact]
        public void ConnectionManagerHandsEachReplyToTheHandlerOfItsSerialNumberAndAnAsynchronousMessageToItsListener()
        {
            // The ConnectionManager prefab that the scene's Game refers to: stub requests on, with two of the game's stub processors.
            var prefab = Resources.Load<GameObject>("ConnectionManagerWithStubs");
            prefab.AddComponent<StubRandomFishRankingProcessor>();
            prefab.AddComponent<StubNewContentProcessor>();
            var connectionPrefab = prefab.AddComponent<ConnectionManager>();
            Set(connectionPrefab, "enableStubRequests", true);

            var root = new GameObject("Game");
            root.SetActive(false);
            var game = root.AddComponent<Assets.Code.Game>();
            Set(game, "connectionManagerPrefab", connectionPrefab);
            root.SetActive(true);
            try
            {
                EngineLoop.RunFrame(0f);
                ConnectionManager connection = game.ConnectionManager;

                WorldFishRecordReply pike = null, perch = null;
                int replies = 0;
                connection.SendDataAndRegister<WorldFishRecordRequest, WorldFishRecordReply>(
                    new WorldFishRecordRequest { fishIds = { "pike" } }, reply => { pike = reply; replies++; });
                EngineLoop.RunFrame(0f);
                connection.SendDataAndRegister<WorldFishRecordRequest, WorldFishRecordReply>(
                    new WorldFishRecordRequest { fishIds = { "perch" } }, reply => { perch = reply; replies++; });
                for (int i = 0; i < 5; i++) EngineLoop.RunFrame(0.1f);

                Assert.Equal(2, replies);
                Assert.Equal("pike", Assert.Single(pike.entries).fishId);
                Assert.Equal("perch", Assert.Single(perch.entries).fishId);

                NewContentNotificationMessage message = null;
                connection.Register<NewContentNotificationMessage>(m => message = m);
                var newContent = connection.GetComponent<StubNewContentProcessor>();
                var data = typeof(StubNewContentProcessor).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(newContent);
                ((StubNewContentProcessor.NewContentData)data).isReloadForced = true;
                newContent.GenerateNewContentMessage();

                Assert.True(message.isRestartForced);
            }
            finally
            {
                foreach (Component permanent in new Component[] { game.AssetManager, game.PaymentManager })
                    if (permanent != null) UnityEngine.Object.Destroy(permanent.gameObject);
                UnityEngine.Object.Destroy(root);
                EngineLoop.RunFrame(0f);
            }
        }

        [Fact]
        public void TheBackKeyOnTheMainScreenLeavesItInPlace()
        {
            using (var run = new GameRun())
            {
                GameRun.Game.GameStateMachine.OnNativeBackButtonClicked();
                run.Frames(0.5);
                Assert.Equal("MainscreenWindowState", GameRun.StateName);
            }
        }

        private static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
