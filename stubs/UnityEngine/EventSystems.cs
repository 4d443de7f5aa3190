// Stand-in for the Unity engine's pointer events, and the two namespaces that UIManager names
// in its usings and uses nothing from.
namespace UnityEngine.EventSystems
{
	public class PointerEventData {
		public Vector2 position, pressPosition;
	}

	public interface IPointerUpHandler {
		void OnPointerUp(PointerEventData eventData);
	}

	public interface IPointerDownHandler {
		void OnPointerDown(PointerEventData eventData);
	}
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.Advertisements { }
