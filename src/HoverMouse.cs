using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Pointer hover on one of the four corner buttons: plays that corner's hint through
/// Keyboard_Navigation, which also records it as the answer on activity screens. The corner is
/// picked by the button's tag. It is switched off while audio plays, and disabled it hears no
/// pointer.
/// </summary>
public class HoverMouse : MonoBehaviour, IPointerEnterHandler
{
    public Keyboard_Navigation navegacionTeclado;

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (CompareTag("SuperiorIzquierda"))
        {
            navegacionTeclado.PlayAudioHoverSupIzq();
        }

        if (CompareTag("SuperiorDerecha"))
        {
            navegacionTeclado.PlayAudioHoverSupDer();
        }

        if (CompareTag("InferiorIzquierda"))
        {
            navegacionTeclado.PlayAudioHoverInfIzq();
        }

        if (CompareTag("InferiorDerecha"))
        {
            navegacionTeclado.PlayAudioHoverInfDer();
        }
    }
}
