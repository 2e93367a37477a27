using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("EngineLoop")]
    public class StateMachineTests
    {
        public class FirstState : GameState { }

        public class SecondState : GameState { }

        public class ThirdState : GameState { }

        [Fact]
        public void StateMachineAddsPopsAndChangesStatesKeepingItsHistory()
        {
            var root = new GameObject("StateMachine");
            try
            {
                // A machine is a manager on its own object; it creates each state as a child object.
                StateMachine machine = root.AddComponent<StateMachine>();
                State bottom = machine.AddState<GameState>();
                int below = machine.NumStates;

                FirstState first = machine.AddState<FirstState>();
                SecondState second = machine.AddState<SecondState>();
                Assert.Same(second, machine.CurrentState);
                Assert.Equal(below + 2, machine.NumStates);
                Assert.Equal(State.Status.INACTIVE, first.StateStatus);
                Assert.Equal(State.Status.ACTIVE, second.StateStatus);

                // Changing the top state and removing it from the history replaces it in place.
                ThirdState third = machine.PopAndAddState<ThirdState>();
                Assert.Same(third, machine.CurrentState);
                Assert.Equal(below + 2, machine.NumStates);
                Assert.Equal(State.Status.DESTROYED, second.StateStatus);
                Assert.False(machine.HasState<SecondState>());

                // Going back pops the top state and resumes the one below it.
                machine.RemoveLastState();
                Assert.Same(first, machine.CurrentState);
                Assert.Equal(State.Status.DESTROYED, third.StateStatus);
                Assert.Equal(State.Status.ACTIVE, first.StateStatus);

                machine.AddState<SecondState>();
                machine.AddState<ThirdState>();
                machine.PopManyStates(state => state is FirstState);
                Assert.Same(first, machine.CurrentState);
                Assert.Equal(below + 1, machine.NumStates);

                machine.RemoveLastState();
                Assert.Same(bottom, machine.CurrentState);
            }
            finally
            {
                Object.Destroy(root);
                EngineLoop.RunFrame(0f);
            }
        }
    }
}
