/*
 * Shows a collection-unlock icon and message as a top notification; clicking it pushes a pause
 * state opened on the "Collections" category.
 */
using States;
using UnityEngine;
using UnityEngine.UI;

public class FishingNotification : TopNotification
{
    public Button button;
    public Image image;
    public Text text;
    void Awake()
    {
        button.onClick.AddListener(() =>
        {
            Common.Managers.Manager.Get<Common.Managers.StateMachineManager>()
                .PushState<PauseState>(new PauseStateStartParameter { categoryToOpen = "Collections" });
        });
    }
    public override void SetElement(ShowInformation information)
    {
        // Callers must pass a CollectionUnlockedInformation, since the as-cast yields null for any
        // other type.
        CollectionUnlockedInformation specificInformation = information as CollectionUnlockedInformation;
        image.sprite = specificInformation.icon;
        text.text = specificInformation.information;
    }

    public class CollectionUnlockedInformation : ShowInformation
    {
        /// <summary>
        /// Sprite that SetElement copies into the image.
        /// </summary>
        public Sprite icon;
    }
}
