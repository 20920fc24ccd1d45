/*
 * Defines the list mediator base, whose subclasses turn a data element into an item connector and
 * refresh one, while Show and Hide just toggle the mediator's own GameObject; the remaining
 * classes here are empty.
 */
using UnityEngine;

namespace GameUI
{
    public abstract class ScrollableListMediator : MonoBehaviour
    {
        public GameObject prefab;

        public abstract ScrollableItemConnector CreateElement(ScrollableListElement element);

        public abstract void RefreshElement(ScrollableListElement element);

        public virtual void Show()
        {
            gameObject.SetActive(true);
        }

        public virtual void Hide()
        {
            gameObject.SetActive(false);
        }
    }

    public class ScrollableItemConnector : MonoBehaviour
    {
    }

    public class ScrollableListRawContent
    {
    }

    public class ScrollableListElement
    {
    }

    public class ColorController : MonoBehaviour
    {
    }

    public class ColorRepeater : MonoBehaviour
    {
    }
}
