// Unity engine stand-in: pointer and UI.
namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current = new();
        public bool pointerOverButton;
        /// <summary>
        /// Returns a toggled flag; no raycast.
        /// </summary>
        public bool IsPointerOverGameObject() => pointerOverButton;
    }
}

namespace UnityEngine.UI { public class Image : MonoBehaviour { public Color color; } }
namespace UnityEngine.SceneManagement { }
