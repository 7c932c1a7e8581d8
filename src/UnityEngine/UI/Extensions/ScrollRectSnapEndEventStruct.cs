/*
 * Pairs a previous and current index with their GameObjects as a serializable event payload.
 */
using System;

namespace UnityEngine.UI.Extensions
{
    [Serializable]
    public class ScrollRectSnapEndEventStruct
    {
        public int prevIndex;
        public GameObject prevObject;

        public int currentIndex;
        public GameObject currentObject;
    }
}
