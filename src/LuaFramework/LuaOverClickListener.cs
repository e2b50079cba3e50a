/*
 * Adds a click handler to a GameObject that can be made to fire only once. Get reuses the existing
 * component or attaches one. OnPointerClick calls onClick with the clicked object unless isOver is
 * set. When overSameFunc is true, the first click sets isOver, so later clicks are ignored until
 * isOver is reset.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using System.Security.Cryptography;

namespace LuaFramework
{
    public class LuaOverClickListener : MonoBehaviour, IPointerClickHandler
    {
        public delegate void VoidDelegate(GameObject go);
        public VoidDelegate onClick;
        public bool isOver = false;
        public bool overSameFunc = false;
        

        public static LuaOverClickListener Get(GameObject go)
        {
            LuaOverClickListener listener = go.GetComponent<LuaOverClickListener>();
            if (listener == null) listener = go.AddComponent<LuaOverClickListener>();
            return listener;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if ( onClick != null) 
            {
                if ( isOver == false)
                {
                    if ( overSameFunc == true )
                    {
                        isOver = true;
                    }
                    onClick(gameObject);
                }
            }
        }
    }
}
