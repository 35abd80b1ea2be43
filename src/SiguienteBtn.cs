using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Counterpart of BackBtn: a click on one of the four picture buttons goes down one menu level,
/// from the world menu into a world and from a world into one of its activities.
/// </summary>
public class SiguienteBtn : MonoBehaviour
{
    // Declaracion de variables
    // B) externo
    public WorldManager WorldManagerScript;
    public AudioLogic CanalAudioHover;

    [Header("Imagenes Menu")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;

    void Start()
    {
        WorldManagerScript.BotonSuperiorIzquierda.onClick.AddListener(() => SumarPantalla(0));
        WorldManagerScript.BotonSuperiorDerecha.onClick.AddListener(() => SumarPantalla(1));
        WorldManagerScript.BotonInferiorIzquierda.onClick.AddListener(() => SumarPantalla(2));
        WorldManagerScript.BotonInferiorDerecha.onClick.AddListener(() => SumarPantalla(3));
    }

    /// <summary>
    /// esquina is the button clicked: 0 upper-left, 1 upper-right, 2 lower-left, 3 lower-right.
    /// Screen 0 enters world esquina + 1 (numeros, espacio, palabras, tiempo) and shows its four
    /// activity pictures; world w enters activity 5 + 4·(w − 1) + esquina. On activity screens
    /// (5-20) nothing happens here, because each activity takes those clicks itself. As in
    /// RestarPantalla, the hover audio and the pending tasks are dropped before the new screen
    /// locks its buttons and starts its intro.
    /// </summary>
    public void SumarPantalla(int esquina)
    {
        switch (WorldManagerScript.currentScreen)
        {
            case 0:
                WorldManagerScript.currentScreen = esquina + 1;

                Texture[] imagenes = new[] { WorldManagerScript.ImagenesNumeros, WorldManagerScript.ImagenesEspacio, WorldManagerScript.ImagenesPalabras, WorldManagerScript.ImagenesTiempo }[esquina];
                imagenSuperiorIzquierda.texture = imagenes[0];
                imagenSuperiorDerecha.texture = imagenes[1];
                imagenInferiorIzquierda.texture = imagenes[2];
                imagenInferiorDerecha.texture = imagenes[3];
                break;

            // Codes 1-4 are the worlds; each world's activities are four codes from 5 on.
            case 1:
                WorldManagerScript.currentScreen = 5 + esquina;
                break;

            case 2:
                WorldManagerScript.currentScreen = 9 + esquina;
                break;

            case 3:
                WorldManagerScript.currentScreen = 13 + esquina;
                break;

            case 4:
                WorldManagerScript.currentScreen = 17 + esquina;
                break;

            default:
                return;
        }

        CanalAudioHover.currentAudio.Stop();
        tareas.listaTareas.Clear();

        WorldManagerScript.desactivarBotones();
        WorldManagerScript.PlayAudioIntro();
    }
}
