// Stand-in for the Unity UI Extensions package (not the real package): only the names the Lua bindings list.
using UnityEngine.Events;

namespace UnityEngine.UI.Extensions
{
	public class ScrollRectSnap : MonoBehaviour
	{
	}

	public class ReorderableList : MonoBehaviour
	{
		public struct ReorderableListEventStruct
		{
		}

		public class ReorderableListHandler : UnityEvent<ReorderableListEventStruct>
		{
		}
	}
}
