/*
 * Runs UI states as a stack. A state is pushed by its type, taken as the first matching entry in
 * the assigned list, started with a parameter, and finished when popped. Each frame only the top
 * state gets UpdateState.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Managers.States;
using UnityEngine;

namespace Common.Managers.States
{
    public class StartParameter
    {
    }

    public class State : MonoBehaviour
    {
        public virtual void StartState(StartParameter parameter)
        {
        }

        public virtual void FinishState()
        {
        }

        public virtual void UpdateState()
        {
        }
    }
}

namespace Common.Managers
{
    public class Manager : MonoBehaviour
    {
        public static T Get<T>() where T : Manager
        {
            return FindObjectOfType<T>();
        }
    }

    public class StateMachineManager : Manager
    {
        public List<State> states;
        Stack<State> pushed = new Stack<State>();

        public void PushState<T>(StartParameter parameter) where T : State
        {
            // First throws when no listed state is of type T, and pushing the same type twice
            // stacks one instance twice.
            var state = states.OfType<T>().First();
            pushed.Push(state);
            state.StartState(parameter);
        }

        public void PopState()
        {
            pushed.Pop().FinishState();
        }

        void Update()
        {
            if (pushed.Count > 0)
            {
                pushed.Peek().UpdateState();
            }
        }
    }
}
