/*
 * Handles the back button of a menu that shows four image quadrants and climbs one level up the
 * screen tree held in WorldManager.currentScreen. A click on BackBTN runs RestarPantalla, which
 * always stops the hover audio, turns off WorldManager's buttons and disables the three activity
 * scripts before it looks at the current screen. Screens 1–4 return to screen 0 with the
 * ImagenesMundos textures, while screens 5–8, 9–12, 13–16 and 17–20 return to screens 1, 2, 3 and
 * 4 with ImagenesNumeros, ImagenesEspacio, ImagenesPalabras or ImagenesTiempo. Every case except 0
 * also empties tareas.listaTareas, replays the intro audio and turns the buttons back on; only the
 * cases that land on screens 1–4 call mostrarImagenesMenu.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public reference below must be assigned in the Inspector, because RestarPantalla,
/// mostrarImagenesMenu and desactivarActividades use each one with no null check.
/// </summary>
public class BackBtn : MonoBehaviour
{
    // Declaracion de variables
    // A) visual
    public Button BackBTN;

    // B) externo
    public WorldManager WorldManagerScript;
    /// <summary>
    /// Only its currentAudio is used: Stop is called on it directly, which leaves
    /// AudioLogic.isPlaying as it was. If isPlaying is still true, a later toggleChange of true
    /// makes AudioLogic play the clip again.
    /// </summary>
    public AudioLogic CanalAudioHover;

    /// <summary>
    /// Each case writes index 0 to the top-left image, 1 to the top-right, 2 to the bottom-left and
    /// 3 to the bottom-right. Every image array used in WorldManager must therefore hold at least
    /// four textures, or the assignment throws an index error.
    /// </summary>
    [Header("Imagenes Menu")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;
    /// <summary>
    /// These four buttons are only touched in mostrarImagenesMenu, which reads their Image
    /// component. Each button's GameObject needs an Image, or GetComponent returns null and setting
    /// sprite throws.
    /// </summary>
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;

    /// <summary>
    /// RestarPantalla switches these three off through desactivarActividades on every back press.
    /// This only sets enabled to false, so each component keeps its field values, and Unity stops
    /// calling its Update.
    /// </summary>
    [Header("Actividades Script")]
    public _ActividadConozcamosLosNumeros conozcamosNumerosScript;
    public _ActividadChicoGrande chicoGrandeScript;
    public _ActividadMuchoPoco muchoPocoScript;


    /// <summary>
    /// Start runs once for the component, so the click handler is registered only once. Registering
    /// it each time the object is enabled would add a duplicate listener and run RestarPantalla
    /// twice per click.
    /// </summary>
    void Start() 
    {
    BackBTN.onClick.AddListener(RestarPantalla);
    }


    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// The work is ordered as shared teardown first, then a switch on the screen being left. The
    /// switch chooses the parent screen, the texture set for the four quadrants, and whether the
    /// menu is brought back to life.
    /// </summary>
    public void RestarPantalla()
    {
        // The hover sound is stopped before anything else, so no clip from the screen being left
        // keeps playing while the menu changes.
        CanalAudioHover.currentAudio.Stop();
        // Buttons are turned off and activities disabled before the switch, so every case starts
        // from the same state. Only the cases that later call setBotonesActive turn the buttons on
        // again.
        WorldManagerScript.desactivarBotones();
        desactivarActividades();

        // The value of currentScreen being left picks the branch. For example, 14 lies in the
        // 13–16 group, so currentScreen becomes 3 and the quadrants get ImagenesPalabras[0] to
        // [3]. Any value outside 0–20 matches no case, so only the teardown above takes effect.
        switch (WorldManagerScript.currentScreen)
        {
            // Screen 0 is the top level. currentScreen is left at 0 and only the world textures
            // are set again. The task list is not cleared, no intro audio plays and
            // setBotonesActive is not called, so the buttons stay as desactivarBotones left them.
            case 0:
                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[0];
                imagenSuperiorDerecha.texture = WorldManagerScript.ImagenesMundos[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[2];
                imagenInferiorDerecha.texture = WorldManagerScript.ImagenesMundos[3];

                break;

            // Cases 1 to 4 share the same body and differ only in the value they match. Each
            // returns to screen 0 with the world textures.
            case 1:
                WorldManagerScript.currentScreen = 0;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[0];
                imagenSuperiorDerecha.texture = WorldManagerScript.ImagenesMundos[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[2];
                imagenInferiorDerecha.texture = WorldManagerScript.ImagenesMundos[3];
                // The task list is emptied before the menu is shown again, so whatever screen is
                // chosen next starts with an empty tareas.listaTareas.
                tareas.listaTareas.Clear();

                // The intro audio is started before setBotonesActive, so the buttons turn back on
                // only after the sound has been requested.
                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                break;

            case 2: WorldManagerScript.currentScreen = 0;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[0];
                imagenSuperiorDerecha.texture = WorldManagerScript.ImagenesMundos[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[2];
                imagenInferiorDerecha.texture = WorldManagerScript.ImagenesMundos[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();

                break;

            case 3: WorldManagerScript.currentScreen = 0;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[0];
                imagenSuperiorDerecha.texture = WorldManagerScript.ImagenesMundos[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[2];
                imagenInferiorDerecha.texture = WorldManagerScript.ImagenesMundos[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();

                break;

            case 4: WorldManagerScript.currentScreen = 0;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[0];
                imagenSuperiorDerecha.texture = WorldManagerScript.ImagenesMundos[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesMundos[2];
                imagenInferiorDerecha.texture = WorldManagerScript.ImagenesMundos[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();

                break;

            // Cases 5 to 8 all return to screen 1 with the ImagenesNumeros textures. Unlike cases
            // 1–4, they also call mostrarImagenesMenu so that the four RawImages are visible.
            case 5:
                WorldManagerScript.currentScreen = 1;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                // This runs after the textures are assigned. Enabling the RawImages then shows the
                // new textures at once, instead of textures left from an earlier screen.
                mostrarImagenesMenu();

                break;

            case 6:

                WorldManagerScript.currentScreen = 1;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 7:

                WorldManagerScript.currentScreen = 1;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 8:

                WorldManagerScript.currentScreen = 1;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesNumeros[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesNumeros[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            // Cases 9 to 12 return to screen 2, using the ImagenesEspacio textures in the same
            // quadrant order.
            case 9:
                WorldManagerScript.currentScreen = 2;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 10:

                WorldManagerScript.currentScreen = 2;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 11:

                WorldManagerScript.currentScreen = 2;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 12:

                WorldManagerScript.currentScreen = 2;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesEspacio[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesEspacio[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            // Cases 13 to 16 return to screen 3, using the ImagenesPalabras textures.
            case 13:
                WorldManagerScript.currentScreen = 3;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 14:

                WorldManagerScript.currentScreen = 3;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 15:

                WorldManagerScript.currentScreen = 3;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 16:

                WorldManagerScript.currentScreen = 3;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesPalabras[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesPalabras[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            // Cases 17 to 20 return to screen 4, using the ImagenesTiempo textures.
            case 17:
                WorldManagerScript.currentScreen = 4;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 18:

                WorldManagerScript.currentScreen = 4;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            case 19:

                WorldManagerScript.currentScreen = 4;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;

            // Case 20 is the highest screen handled. A higher currentScreen skips the switch
            // entirely, so the buttons stay off and the textures stay unchanged.
            case 20:

                WorldManagerScript.currentScreen = 4;

                imagenSuperiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[0];
                imagenSuperiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[1];
                imagenInferiorIzquierda.texture = WorldManagerScript
                    .ImagenesTiempo[2];
                imagenInferiorDerecha.texture = WorldManagerScript
                    .ImagenesTiempo[3];
                tareas.listaTareas.Clear();

                WorldManagerScript.PlayAudioIntro();
                WorldManagerScript.setBotonesActive();
                mostrarImagenesMenu();

                break;
        }
    }

    /// <summary>
    /// Enables the four RawImages and clears the sprites on the buttons' Image components, so that
    /// only the textures set in RestarPantalla are seen. It is used only when returning to a world
    /// menu, not to the world list.
    /// </summary>
    private void mostrarImagenesMenu()
    {
        // All four images are set to enabled without checking their current state. Setting enabled
        // to true on an image that is already enabled changes nothing.
        imagenSuperiorIzquierda.enabled = true;
        imagenSuperiorDerecha.enabled = true;
        imagenInferiorDerecha.enabled = true;
        imagenInferiorIzquierda.enabled = true;

        // With a null sprite, a Unity UI Image draws a plain rectangle in its color. The button
        // therefore no longer shows its own picture over or beside the RawImage quadrant.
        BotonArribaIzquierda.GetComponent<Image>().sprite = null;
        BotonArribaDerecha.GetComponent<Image>().sprite = null;
        BotonAbajoIzquierda.GetComponent<Image>().sprite = null;
        BotonAbajoDerecha.GetComponent<Image>().sprite = null;
    }

    /// <summary>
    /// Disables exactly these three activity scripts; no other activity component is touched.
    /// Setting enabled to false on a script that is already disabled has no effect, so the call is
    /// harmless on every back press.
    /// </summary>
    public void desactivarActividades()
    {
        muchoPocoScript.enabled = false;
        conozcamosNumerosScript.enabled = false;
        chicoGrandeScript.enabled = false;
    }
}
