using System.Collections.Generic;
using System.Reflection;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils.StateSwitches;
using Assets.Code.Utils.StateSwitches.Parameter;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("EngineLoop")]
    public class ViewTests
    {
        // Reads or sets a serialized field as a prefab would, searching the type's bases.
        static FieldInfo Field(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null) return field;
            }
            return null;
        }

        static T Get<T>(object target, string name) { return (T)Field(target, name).GetValue(target); }

        static void Set(object target, string name, object value) { Field(target, name).SetValue(target, value); }

        static ElementVisibilityStateParameter ShowsChild(ElementVisibilityStateSwitch.State state, GameObject child, bool visible)
        {
            var parameters = new ElementVisibilityStateParameter { State = state };
            Set(parameters, "options", new TransitionOptions());
            Set(parameters, "gameObjectVisbibilities", new[] { new GameObjectVisibilityParameter(child, visible) });
            return parameters;
        }

        [Fact]
        public void StateSwitchSwitchesToTheGivenStateAndAppliesItsParameters()
        {
            var go = new GameObject("switch");
            var child = new GameObject("child");
            child.transform.SetParent(go.transform, false);
            var stateSwitch = go.AddComponent<ElementVisibilityStateSwitch>();
            Set(stateSwitch, "statesParameters", new List<ElementVisibilityStateParameter>
            {
                ShowsChild(ElementVisibilityStateSwitch.State.HIDDEN, child, false),
                ShowsChild(ElementVisibilityStateSwitch.State.VISIBLE, child, true),
            });

            stateSwitch.Visible = false;
            Assert.Equal(ElementVisibilityStateSwitch.State.HIDDEN, stateSwitch.Current);
            Assert.False(child.activeSelf);

            stateSwitch.Visible = true;
            Assert.True(stateSwitch.Visible);
            Assert.True(child.activeSelf);
        }

        [Fact]
        public void ProgressBarSetToItsSerializedValueIsDrawnAtThatSize()
        {
            var bar = new GameObject("bar", typeof(Widget), typeof(SpriteQuadContent), typeof(ProgressBar)).GetComponent<ProgressBar>();
            bar.Setup(1f, 0f, 1f);
            EngineLoop.RunFrame(0.1f);
            Assert.Equal(1f, bar.GetComponent<Widget>().Width);
        }

        [Fact]
        public void LinePanelTurnsAPanBetweenItsMarkersIntoTheReelTensionAndAReleaseResetsIt()
        {
            var go = new GameObject("reel tension");
            var panel = go.AddComponent<MinigameReelTensionLinePanel>();
            var camera = Root.GetInstance().MainCamera;
            Get<Widget>(panel, "minPosition").transform.position = camera.transform.position + new Vector3(0, 0, 10);
            Get<Widget>(panel, "maxPosition").transform.position = camera.transform.position + new Vector3(0, 8, 10);
            var tensions = new List<float>();
            panel.RegisterOnChangeCallback(tensions.Add);
            panel.SetupMinigameState(MinigameStatus.WAIT_FOR_ACTION);
            EngineLoop.RunFrame(0.1f);

            var handlers = go.GetGestureHandlers();
            var screenPoint = camera.WorldToScreenPoint(camera.transform.position + new Vector3(0, 2, 10));
            handlers.touchDown.Invoke(new TouchDownInfo().Init(handlers, screenPoint, 0));
            handlers.move.Invoke(new PanInfo().Init(handlers, screenPoint, 0, Vector2.zero));
            EngineLoop.RunFrame(0.1f);
            Assert.Equal(0.25f, tensions[tensions.Count - 1], 3);

            handlers.touchUp.Invoke(new TouchUpInfo().Init(handlers, screenPoint, 0));
            EngineLoop.RunFrame(0.1f);
            Assert.Equal(0f, tensions[tensions.Count - 1]);
        }
    }
}
