/*
 * Base for components that react to one named event from a MenuElement: it subscribes in Awake and
 * passes the parameters of matching events to the subclass.
 */
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.View.MenuElementListeners
{
    public abstract class SingleMenuElementListener : MonoBehaviour
    {
        [SerializeField]
        MenuElement element;

        [SerializeField]
        string eventName = string.Empty;

        protected virtual void Awake()
        {
            // Falls back to a MenuElement on the same GameObject; if there is none, no
            // subscription is made and OnEvent never runs.
            if(element == null)
            {
                element = GetComponent<MenuElement>();
            }
            if (element != null)
            {
                element.onEvent += OnEvent;
            }
        }

        private void OnEvent(string name, System.Collections.Hashtable parameters)
        {
            if (name == eventName)
            {
                OnEvent(parameters);
            }
        }

        protected abstract void OnEvent(System.Collections.Hashtable parameters);
    }
}
