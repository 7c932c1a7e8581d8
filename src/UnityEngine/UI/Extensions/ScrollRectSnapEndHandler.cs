/*
 * A serializable UnityEvent that passes a ScrollRectSnapEndEventStruct to its listeners.
 */
using System;
using UnityEngine.Events;

namespace UnityEngine.UI.Extensions
{
    [Serializable]
    public class ScrollRectSnapEndHandler : UnityEvent<ScrollRectSnapEndEventStruct>
    {
    }
}
