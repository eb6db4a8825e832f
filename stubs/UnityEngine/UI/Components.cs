// Stand-in for the Unity UI and event-system components that the code names.
namespace UnityEngine.UI
{
	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
	}

	public class LayoutElement : MonoBehaviour
	{
		public float minHeight, minWidth;
	}

	public class Toggle : MonoBehaviour
	{
		public bool isOn;
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : MonoBehaviour
	{
	}

	public class PointerEventData
	{
		public PointerEventData(EventSystem eventSystem)
		{
		}

		public Vector2 position { get; set; }
	}
}
