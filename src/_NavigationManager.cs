/*
 * Picks one of three input modes each frame from NavegacionActiva and applies it: mode 1 lets
 * pointer raycasts reach all seven buttons and disables both navigation components, mode 2 enables
 * navegacionTeclado and leaves only buttons 4 to 6 raycastable, and mode 3 blocks raycasts on
 * every button and enables navegacionBarrido. Keys 7, 8 and 9 set the mode, and a change is
 * applied on the next frame because the switch runs before the key checks.
 */
using UnityEngine.UI;
using UnityEngine;

public class _NavigationManager : MonoBehaviour
{
    public WorldManager worldManager;

    public Button[] botones;
    public NavegacionBarrido navegacionBarrido;
    public Keyboard_Navigation navegacionTeclado;
    /// <summary>
    /// Public, so the Inspector or other scripts can also set it; any value other than 1, 2 or 3
    /// hits the default case and leaves the buttons and components as they were.
    /// </summary>
    public float NavegacionActiva;

    void Start()
    {
        NavegacionActiva = 1;
    }

    void Update()
    {
        switch (NavegacionActiva)
        {
            case 1:
                // botones needs at least seven entries, or this indexing throws.
                botones[0].image.raycastTarget = true;
                botones[1].image.raycastTarget = true;
                botones[2].image.raycastTarget = true;
                botones[3].image.raycastTarget = true;
                botones[4].image.raycastTarget = true;
                botones[5].image.raycastTarget = true;
                botones[6].image.raycastTarget = true;
                navegacionTeclado.enabled = false;
                navegacionBarrido.enabled = false;
                break;
            case 2:
                navegacionTeclado.enabled = true;
                botones[0].image.raycastTarget = false;
                botones[1].image.raycastTarget = false;
                botones[2].image.raycastTarget = false;
                botones[3].image.raycastTarget = false;
                botones[4].image.raycastTarget = true;
                botones[5].image.raycastTarget = true;
                botones[6].image.raycastTarget = true;
                navegacionBarrido.enabled = false;
                break;
            case 3:
                botones[0].image.raycastTarget = false;
                botones[1].image.raycastTarget = false;
                botones[2].image.raycastTarget = false;
                botones[3].image.raycastTarget = false;
                botones[4].image.raycastTarget = false;
                botones[5].image.raycastTarget = false;
                botones[6].image.raycastTarget = false;
                navegacionTeclado.enabled = false;
                navegacionBarrido.enabled = true;
                break;
            default:
                break;
        }

        if (Input.GetKeyDown(KeyCode.Alpha7))
        {
            NavegacionActiva = 2;
        }

        if (Input.GetKeyDown(KeyCode.Alpha8))
        {
            NavegacionActiva = 1;
        }

        if(Input.GetKeyDown(KeyCode.Alpha9) && !worldManager.IntroPlaying)
        {
            NavegacionActiva = 3;
        }
    }
}
