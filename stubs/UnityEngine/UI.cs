// Stand-in for the Unity engine (UnityEngine.UI): images, buttons and the scrollbar as plain data.
// Engine.cs decides what the pointer reaches and what a press does.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public bool raycastTarget = true;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class RawImage : Graphic
    {
        public Texture texture;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;

        /// <summary>The button's graphic: the Image beside it.</summary>
        public Image image => GetComponent<Image>();

        public void Select() => EventSystem.current.SetSelectedGameObject(gameObject);
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float> { }

        float valor;

        public ScrollEvent onValueChanged = new ScrollEvent();

        public float value
        {
            get => valor;
            set
            {
                if (valor == value) return;
                valor = value;
                onValueChanged.Invoke(value);
            }
        }
    }
}
