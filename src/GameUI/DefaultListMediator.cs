/*
 * Shows list rows as prefab instances parented under one content transform, pointing the
 * ScrollRect at that content on show and deactivating it on hide.
 */
using UnityEngine;
using UnityEngine.UI;

namespace GameUI
{
    public class DefaultListMediator : ScrollableListMediator
    {
        public ScrollRect scroll;
        public RectTransform content;
        
        public override ScrollableItemConnector CreateElement(ScrollableListElement element)
        {
            // Passing false keeps the prefab's local layout under the new parent.
            var go = Instantiate(prefab, content, false);
            return go.GetComponent<ScrollableItemConnector>();
        }

        public override void Show()
        {
            content.gameObject.SetActive(true);
            // Reassigned on every Show, so the ScrollRect scrolls this content.
            scroll.content = content;
            base.Show();
            
        }

        public override void Hide()
        {
            base.Hide();
            content.gameObject.SetActive(false);
        }

        public override void RefreshElement(ScrollableListElement element)
        {
            
        }
    }
}
