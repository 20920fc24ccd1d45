/*
 * Abstract base whose subclasses take a ShowInformation, carrying a text, through SetElement.
 */
using UnityEngine;

public abstract class TopNotification : MonoBehaviour
{
    public abstract void SetElement(ShowInformation information);

    public class ShowInformation
    {
        public string information;
    }
}
