/*
 * Gives behaviours a static get that searches the scene on each access; DeveloperModeBehaviour
 * just holds a developer flag.
 */
using UnityEngine;

namespace Common.Behaviours
{
    public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviourSingleton<T>
    {
        public static T @get => FindObjectOfType<T>();
    }

    public class DeveloperModeBehaviour : MonoBehaviourSingleton<DeveloperModeBehaviour>
    {
        public bool isDeveloper;
    }
}
