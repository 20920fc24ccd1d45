/*
 * A pause-state menu that, each time it starts, shows the Blocks, Blueprints, Crafting and
 * Settings entries only in developer mode and hides them otherwise.
 */
using System.Linq;
using Common.Behaviours;
using States;
using UnityEngine;

public class AdventureQuestMenuState : PauseState
{
   public AdventureQuestMenuState()
   {
      
   }
   public override void StartState(Common.Managers.States.StartParameter parameter)
   {
      // Base start runs first, so the visibility set below is applied after it and overrides it.
      base.StartState(parameter);
      // First throws InvalidOperationException if no fragment has this name; toggling the button's
      // parent hides the whole entry, not only the button.
      fragments.First(frag => frag.fragmentName == "Blocks")
         .button.transform.parent.gameObject.SetActive(MonoBehaviourSingleton<DeveloperModeBehaviour>.@get.isDeveloper);
      fragments.First(frag => frag.fragmentName == "Blueprints")
         .button.transform.parent.gameObject.SetActive(MonoBehaviourSingleton<DeveloperModeBehaviour>.@get.isDeveloper);
      fragments.First(frag => frag.fragmentName == "Crafting")
         .button.transform.parent.gameObject.SetActive(MonoBehaviourSingleton<DeveloperModeBehaviour>.@get.isDeveloper);
      fragments.First(frag => frag.fragmentName == "Settings")
         .button.transform.parent.gameObject.SetActive(MonoBehaviourSingleton<DeveloperModeBehaviour>.@get.isDeveloper);
   }
   /// <summary>
   /// No extra teardown; visibility is set again on the next start.
   /// </summary>
   public override void FinishState()
   {
      base.FinishState();
   }
   public override void UpdateState()
   {
      base.UpdateState();
   }
}
