// The start: plays Unity's part and no more (builds the scene, sets what the inspector would, wakes
// objects, clicks as a player would).
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Behaviours;
using Common.Managers;
using Common.Managers.States;
using GameUI;
using States;
using UnityEngine;
using UnityEngine.UI;

// Builds a developer flag, a menu state with five tab fragments inside a state machine, a fishing
// notification and a list mediator, then drives them in turn and prints what changed. The
// notification is woken only after its button, image and text are assigned. Its click comes before
// the manager's update and pop, because the pop needs a state already pushed. Every argument
// except the developer switch becomes a list element name.
new GameObject().AddComponent<DeveloperModeBehaviour>().isDeveloper = args.Contains("--developer");

var menu = new GameObject().AddComponent<AdventureQuestMenuState>();
menu.fragments = new List<PauseState.Fragment>();
foreach (var fragmentName in new[] { "Blocks", "Blueprints", "Crafting", "Settings", "Collections" })
{
    var tab = new GameObject().AddComponent<Button>();
    // Each tab's button sits under its own parent object, and the printout below reports that
    // parent's active flag as the tab's visibility.
    tab.transform.parent = new GameObject().transform;
    menu.fragments.Add(new PauseState.Fragment { fragmentName = fragmentName, button = tab, content = new GameObject() });
}
var manager = new GameObject().AddComponent<StateMachineManager>();
manager.states = new List<State> { menu };

var notificationObject = new GameObject();
var notification = notificationObject.AddComponent<FishingNotification>();
notification.button = notificationObject.AddComponent<Button>();
notification.image = notificationObject.AddComponent<Image>();
notification.text = notificationObject.AddComponent<Text>();
notification.SendMessage("Awake");

var icon = new Sprite();
notification.SetElement(new FishingNotification.CollectionUnlockedInformation { icon = icon, information = "Collection unlocked" });
Console.WriteLine($"Notification: {notification.text.text}, icon {notification.image.sprite == icon}");
notification.button.onClick.Invoke();
foreach (var fragment in menu.fragments)
{
    Console.WriteLine($"{fragment.fragmentName}: tab {fragment.button.transform.parent.gameObject.activeSelf}, open {fragment.content.activeSelf}");
}
manager.SendMessage("Update");
// Popping an empty stack throws, so this step relies on the earlier click having pushed a state.
manager.PopState();
Console.WriteLine($"Menu shown: {menu.gameObject.activeSelf}");

var mediator = new GameObject().AddComponent<DefaultListMediator>();
mediator.scroll = new GameObject().AddComponent<ScrollRect>();
mediator.content = new GameObject().transform;
mediator.prefab = new GameObject();
mediator.prefab.AddComponent<BlueprintItemConnector>();
mediator.Show();
foreach (var name in args.Where(arg => arg != "--developer"))
{
    var connector = mediator.CreateElement(new BlueprintDataElement { name = name });
    Console.WriteLine($"{name}: {connector.GetType().Name}, in the list: {connector.transform.parent == mediator.scroll.content}");
}
mediator.Hide();
// Prints true while either the mediator or its content object is still active after hiding.
Console.WriteLine($"List shown: {mediator.gameObject.activeSelf || mediator.content.gameObject.activeSelf}");
