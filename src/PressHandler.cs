/*
 * Invokes OnPress, an Inspector-serializable UnityEvent, each time the EventSystem reports a
 * pointer down on this object.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class PressHandler : UnityEngine.MonoBehaviour, IPointerDownHandler
{
    [System.Serializable]
    public class ButtonPressEvent : UnityEvent { }

    public ButtonPressEvent OnPress = new ButtonPressEvent();

    public void OnPointerDown(PointerEventData eventData)
    {
        OnPress.Invoke();
    }
}
