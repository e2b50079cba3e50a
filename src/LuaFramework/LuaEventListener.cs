using UnityEngine;
using UnityEngine.EventSystems;

namespace LuaFramework
{
    /// <summary>
    /// Event listener that hands pointer and drag events to per-instance delegates, and remembers
    /// the type of the last two events it received.
    /// </summary>
    public class LuaEventListener : EventTrigger
    {
        public delegate void VoidDelegate(GameObject go);
        public VoidDelegate onClick;
        public VoidDelegate onDown;
        public VoidDelegate onEnter;
        public VoidDelegate onExit;
        public VoidDelegate onUp;
        public VoidDelegate onSelect;
        public VoidDelegate onUpdateSelect;
        public VoidDelegate onDrag;
        public VoidDelegate onDragBegin;
        public VoidDelegate onDragEnd;
        public VoidDelegate onDrop;
        public int pre_event_type;
        public int curr_event_type;

        /// <summary>
        /// Returns the listener on go, adding one only if none exists.
        /// </summary>
        public static LuaEventListener Get(GameObject go)
        {
            LuaEventListener listener = go.GetComponent<LuaEventListener>();
            if (listener == null) listener = go.AddComponent<LuaEventListener>();
            return listener;
        }

        /// <summary>
        /// Moves the current event type to pre_event_type, records type, then runs the handler.
        /// </summary>
        private void OnEvent(EventTriggerType type, VoidDelegate handler)
        {
            pre_event_type = curr_event_type;
            curr_event_type = (int)type;
            if (handler != null) handler(gameObject);
        }

        public override void OnPointerClick(PointerEventData eventData) { OnEvent(EventTriggerType.PointerClick, onClick); }
        public override void OnPointerDown(PointerEventData eventData) { OnEvent(EventTriggerType.PointerDown, onDown); }
        public override void OnPointerEnter(PointerEventData eventData) { OnEvent(EventTriggerType.PointerEnter, onEnter); }
        public override void OnPointerExit(PointerEventData eventData) { OnEvent(EventTriggerType.PointerExit, onExit); }
        public override void OnPointerUp(PointerEventData eventData) { OnEvent(EventTriggerType.PointerUp, onUp); }
        public override void OnDrag(PointerEventData eventData) { OnEvent(EventTriggerType.Drag, onDrag); }
        public override void OnBeginDrag(PointerEventData eventData) { OnEvent(EventTriggerType.BeginDrag, onDragBegin); }
        public override void OnEndDrag(PointerEventData eventData) { OnEvent(EventTriggerType.EndDrag, onDragEnd); }
        public override void OnDrop(PointerEventData eventData) { OnEvent(EventTriggerType.Drop, onDrop); }
    }
}
