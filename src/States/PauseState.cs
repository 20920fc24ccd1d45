/*
 * A menu state that, on start, shows itself and opens only the content whose fragment name matches
 * the requested category, and hides itself on finish.
 */
using System.Collections.Generic;
using Common.Managers.States;
using UnityEngine;
using UnityEngine.UI;

namespace States
{
    public class PauseStateStartParameter : StartParameter
    {
        public string categoryToOpen;
    }

    public class PauseState : State
    {
        public List<Fragment> fragments;

        public override void StartState(StartParameter parameter)
        {
            gameObject.SetActive(true);
            var categoryToOpen = ((PauseStateStartParameter)parameter).categoryToOpen;
            foreach (var fragment in fragments)
            {
                // Matching is exact: for category "Crafting" only that content opens, and a null
                // or unknown category closes all of them.
                fragment.content.SetActive(fragment.fragmentName == categoryToOpen);
            }
        }

        public override void FinishState()
        {
            gameObject.SetActive(false);
        }

        public class Fragment
        {
            public string fragmentName;
            public Button button;
            public GameObject content;
        }
    }
}
