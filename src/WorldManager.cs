/*
 * Keeps the scene in step with the screen index currentScreen, which the switches handle only for
 * the values 0 to 20. Screens 0 to 4 play an intro clip through the shared CanalAudio channel,
 * screens 5 to 20 each enable exactly one of sixteen activity scripts, and screens 1 to 20 show
 * the back button. Each time the component is enabled it resets to screen 0. It then runs
 * desactivarBotones, which locks the four Boton buttons and turns off hover and keyboard input
 * while IntroPlaying is true, and then PlayAudioIntro. For screens 0 to 4, 9 and 10,
 * desactivarBotones hands setBotonesActive to tareas.Nueva with a time of the matching intro
 * clip's length plus one second; setBotonesActive clears IntroPlaying, sets up input for
 * navigationManager.NavegacionActiva and unlocks the buttons, while Update re-applies the back
 * button's visibility every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorldManager : MonoBehaviour
{
    /// <summary>
    /// Every case of desactivarBotones sets this to true, and only setBotonesActive sets it back to
    /// false. It therefore reads true from the moment a screen's input is locked until the unlock
    /// runs; on screens whose case hands nothing to tareas.Nueva it stays true until
    /// setBotonesActive is called.
    /// </summary>
    public bool IntroPlaying;
    /// <summary>
    /// Screen index read by desactivarBotones, PlayAudioIntro and setBackBtnEnabled, and reset to 0
    /// by OnEnable. Being a float, it is compared against each case constant as 0f, 1f and so on up
    /// to 20f, so a value such as 4.5 or 21 matches no case and all three methods leave the scene
    /// exactly as it was.
    /// </summary>
    public float currentScreen;
    public int currentActivity;
    /// <summary>
    /// Shared audio channel: PlayAudioIntro calls Stop on the AudioSource held in currentAudio,
    /// stores the new intro source there and sets isPlaying. currentAudio must therefore already
    /// hold a source the first time OnEnable runs, because Stop is called on it before it is
    /// replaced, and a null reference there throws.
    /// </summary>
    public AudioLogic CanalAudio;
    /// <summary>
    /// Supplies the navigation mode NavegacionActiva, which setBotonesActive handles for 1, 2 and
    /// 3, along with the botones array and the navegacionTeclado and navegacionBarrido components
    /// that it switches. botones needs at least seven entries, since indices 0 to 6 are written in
    /// each handled mode.
    /// </summary>
    public _NavigationManager navigationManager;

    public NavegacionBarrido navegacionBarrido;

    /// <summary>
    /// One HoverMouse per Boton button; desactivarBotones turns all four off on every screen and
    /// setBotonesActive turns all four on in each handled mode. Each access goes through
    /// GetComponent&lt;HoverMouse&gt;(), which returns the first HoverMouse on the same GameObject,
    /// so it is the referenced component when that object carries only one.
    /// </summary>
    [Header("Navegaciones")]
    public HoverMouse MouseScriptSupIzq;
    public HoverMouse MouseScriptSupDer;
    public HoverMouse MouseScriptInfIzq;
    public HoverMouse MouseScriptInfDer;
    /// <summary>
    /// setBotonesActive disables this component in modes 1 and 2. In mode 3 it leaves the enabled
    /// flag untouched and instead hands ResetCurrentCuadrante to tareas.Nueva with a time of 0.
    /// </summary>
    public NavegacionBarrido ScriptBarrido;
    /// <summary>
    /// Off on every screen while input is locked, whatever the navigation mode; setBotonesActive
    /// turns it back on only in mode 2.
    /// </summary>
    public Keyboard_Navigation ScriptKeyboard;

    [Header("Audios")]
    public AudioSource[] AudiosHoverMundos;
    public AudioSource[] HoverActividadesNumeros;
    public AudioSource[] HoverActividadesEspacio;
    public AudioSource[] HoverActividadesPalabras;
    public AudioSource[] HoverActividadesTiempo;
    public AudioSource[] HoverMenu;


    /// <summary>
    /// AudiosIntroMundos is indexed by the screen number itself for screens 0 to 4, so it needs at
    /// least five entries. Each entry needs a clip assigned, because desactivarBotones reads
    /// clip.length and PlayAudioIntro plays the source.
    /// </summary>
    [Header("Audio Intro Actividades")]
    public AudioSource[] AudiosIntroMundos;
    public AudioSource[] AudiosIntroActividadesNumeros;
    /// <summary>
    /// Only entries 0 and 1 of AudiosIntroActividadesEspacio are read, by screens 9 and 10 at index
    /// screen minus 9, and only for their clip length. PlayAudioIntro starts no clip for those
    /// screens.
    /// </summary>
    public AudioSource[] AudiosIntroActividadesEspacio;
    public AudioSource[] AudiosIntroActividadPalabras;
    public AudioSource[] AudiosIntroActividadesTiempo;

    [Header("Imagenes")]
    public Texture[] ImagenesMundos;
    public Texture[] ImagenesNumeros;
    public Texture[] ImagenesEspacio;
    public Texture[] ImagenesPalabras;
    public Texture[] ImagenesTiempo;


    /// <summary>
    /// desactivarBotones makes all four Boton buttons non-interactable on every screen from 0 to
    /// 20. setBotonesActive makes all four interactable again after its mode switch, whatever the
    /// mode value.
    /// </summary>
    [Header("Botones")]
    public Button BotonSuperiorIzquierda;
    public Button BotonSuperiorDerecha;
    public Button BotonInferiorIzquierda;
    public Button BotonInferiorDerecha;

    /// <summary>
    /// Shown or hidden every frame by setBackBtnEnabled through its GameObject's active state:
    /// hidden on screen 0 and shown on screens 1 to 20.
    /// </summary>
    public Button backBtn;

    /// <summary>
    /// Only screen 11's case in desactivarBotones makes this non-interactable, but every call of
    /// setBotonesActive makes it interactable again.
    /// </summary>
    public Button instruccionesBtn;

    /// <summary>
    /// Sixteen activity components, four under each header. PlayAudioIntro disables all of them on
    /// screens 0 to 4 and, on each screen from 5 to 20, enables exactly one in the order Numeros1
    /// to 4, Espacio1 to 4, Palabras1 to 4, Tiempo1 to 4.
    /// </summary>
    [Header("Script Actividades Numeros")]
    public _ActividadConozcamosLosNumeros ScriptNumeros1;
    public _ActividadChicoGrande ScriptNumeros2;
    public _ActividadMuchoPoco ScriptNumeros3;
    public _ActividadMasChicoMasGrande ScriptNumeros4;

    /// <summary>
    /// The Espacio scripts are enabled one at a time on screens 9 to 12.
    /// </summary>
    [Header("Script Actividades Espacio")]
    public _ActividadArribaAbajo ScriptEspacio1;
    public _ActividadDerechaIzquierda ScriptEspacio2;
    public _ActividadPerseguir1 ScriptEspacio3;
    public _ActividadPerseguir2 ScriptEspacio4;

    /// <summary>
    /// The Palabras scripts are enabled one at a time on screens 13 to 16.
    /// </summary>
    [Header("Script Actividades Palabras")]
    public _ActividadQueRuidoHace ScriptPalabras1;
    public _ActividadComoSeLlama ScriptPalabras2;
    public _ActividadCuentos ScriptPalabras3;
    public _ActividadesCategorias ScriptPalabras4;

    /// <summary>
    /// The Tiempo scripts are enabled one at a time on screens 17 to 20.
    /// </summary>
    [Header("Script Actividades Tiempo")]
    public _ActividadLentoRapido ScriptTiempo1;
    public _ActividadAntesDespues ScriptTiempo2;
    public _ActividadDiasSemana ScriptTiempo3;
    public _ActividadDoReMi ScriptTiempo4;


    /// <summary>
    /// Unity calls this each time the component becomes enabled, including its first activation, so
    /// every enable restarts at screen 0. currentScreen is set first because both following calls
    /// switch on it. desactivarBotones runs before PlayAudioIntro, so the buttons are already
    /// locked and setBotonesActive already handed to tareas.Nueva when the intro clip starts.
    /// </summary>
    public void OnEnable() {
        currentScreen = 0;
        desactivarBotones();
        // On screen 0 this stops CanalAudio.currentAudio, plays AudiosIntroMundos[0] and disables
        // all sixteen activity scripts.
        PlayAudioIntro();
    }

    void Start()
    {
       
    }

    /// <summary>
    /// Calls setBackBtnEnabled once per frame, so any change to currentScreen is reflected in the
    /// back button's visibility by the next frame without a separate call.
    /// </summary>
    void Update()
    {
       
        setBackBtnEnabled();
     
    }

    /// <summary>
    /// Locks input for the current screen. Every case from 0 to 20 sets IntroPlaying, makes the
    /// four Boton buttons non-interactable, and disables the four HoverMouse scripts and
    /// ScriptKeyboard. Only screens 0 to 4, 9 and 10 also hand setBotonesActive to tareas.Nueva
    /// with a time based on an intro clip, so on every other screen input stays locked until
    /// setBotonesActive runs. Values outside 0 to 20 change nothing, not even IntroPlaying.
    /// </summary>
    public void desactivarBotones()
    {
        switch (currentScreen)
        {
            // Screen 0 reads the same AudiosIntroMundos entry that PlayAudioIntro plays for this
            // screen, so the time handed over follows that clip's duration.
            case 0:
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                // AudioClip.length is in seconds, so the time passed is one second beyond the
                // clip's end; for example, a 3.2 s clip gives 4.2.
                tareas.Nueva(AudiosIntroMundos[0].clip.length + 1f, setBotonesActive);
                break;
            // Screens 1 to 4 repeat case 0, reading AudiosIntroMundos at the index equal to the
            // screen number. For example, screen 3 reads AudiosIntroMundos[3], the same source
            // PlayAudioIntro starts for screen 3.
            case 1:
                //mundo numeros
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                tareas.Nueva(AudiosIntroMundos[1].clip.length + 1f, setBotonesActive);
                break;
            case 2:
                //mundo espacio
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                tareas.Nueva(AudiosIntroMundos[2].clip.length + 1f, setBotonesActive);
                break;
            case 3:
                //mundo palabras
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                tareas.Nueva(AudiosIntroMundos[3].clip.length + 1f, setBotonesActive);
                break;
            case 4:
                //mundo tiempo
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                tareas.Nueva(AudiosIntroMundos[4].clip.length + 1f, setBotonesActive);
                break;
            // Screens 5 to 8 lock input the same way but hand nothing to tareas.Nueva, so after
            // this call IntroPlaying stays true and the buttons stay locked until setBotonesActive
            // runs.
            case 5:
                //Actividad numeros 1
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 6:
                //Actividad numeros 2
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 7:
                //Actividad numeros 3
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 8:
                //Actividad numeros 4
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            // Screens 9 and 10 are the only activity screens that hand setBotonesActive to
            // tareas.Nueva. They take the time from AudiosIntroActividadesEspacio at index screen
            // minus 9, so screen 9 uses entry 0 and screen 10 uses entry 1.
            case 9:
                //Actividad espacio 1
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                tareas.Nueva(AudiosIntroActividadesEspacio[0].clip.length + 1f, setBotonesActive);
                break;
            case 10:
                //Actividad espacio 2
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                tareas.Nueva(AudiosIntroActividadesEspacio[1].clip.length + 1f, setBotonesActive);
                break;
            // Unlike every other case, screen 11 also makes instruccionesBtn non-interactable.
            // Like screens 5 to 8, it hands nothing to tareas.Nueva, so both stay locked until
            // setBotonesActive runs.
            case 11:
                //Actividad espacio 3
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;

                instruccionesBtn.interactable = false;
               
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            // Screens 12 to 20 all follow the lock-only pattern of screens 5 to 8, with no time
            // handed to tareas.Nueva.
            case 12:
                //Actividad espacio 4
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 13:
                //Actividad palabras 1
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 14:
                //Actividad palabras 2
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 15:
                //Actividad palabras 3
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 16:
                //Actividad palabras 4
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 17:
                //Actividad tiempo 1
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 18:
                //Actividad tiempo 2
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 19:
                //Actividad tiempo 3
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
            case 20:
                //Actividad tiempo 4
                IntroPlaying = true;
                BotonSuperiorIzquierda.interactable = false;
                BotonSuperiorDerecha.interactable = false;
                BotonInferiorIzquierda.interactable = false;
                BotonInferiorDerecha.interactable = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = false;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Applies the audio and activity-script side of the current screen. For screens 0 to 4 it
    /// switches the shared CanalAudio channel to AudiosIntroMundos[screen], plays it and disables
    /// all sixteen activity scripts. For screens 5 to 20 it plays no audio and leaves CanalAudio
    /// alone, enabling the one script for that screen and disabling the other fifteen. Values
    /// outside 0 to 20 change nothing.
    /// </summary>
    public void PlayAudioIntro()
    {
        switch (currentScreen)
        {
            case 0:
                // The clip held by the channel is stopped before the reference is replaced, so the
                // previous clip on this channel goes silent before the new one starts. isPlaying
                // is cleared and set again around the swap, ending true with currentAudio pointing
                // at the new source.
                CanalAudio.currentAudio.Stop();
                CanalAudio.isPlaying = false;
                CanalAudio.currentAudio = AudiosIntroMundos[0];
                CanalAudio.isPlaying = true;
                AudiosIntroMundos[0].Play();

                // Screens 0 to 4 disable every activity script, so moving from an activity screen
                // back to one of these screens turns its script off.
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            // Screen 1 repeats case 0 with AudiosIntroMundos[1]; screens 2 to 4 likewise use their
            // own screen number as the index.
            case 1:
                //mundo numeros
                CanalAudio.currentAudio.Stop();
                CanalAudio.isPlaying = false;
                CanalAudio.currentAudio = AudiosIntroMundos[1];
                CanalAudio.isPlaying = true;
                AudiosIntroMundos[1].Play();

                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;


                break;
            case 2:
                //mundo espacio
                CanalAudio.currentAudio.Stop();
                CanalAudio.isPlaying = false;
                CanalAudio.currentAudio = AudiosIntroMundos[2];
                CanalAudio.isPlaying = true;
                AudiosIntroMundos[2].Play();

                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;


                break;
            case 3:
                //mundo palabras
                CanalAudio.currentAudio.Stop();
                CanalAudio.isPlaying = false;
                CanalAudio.currentAudio = AudiosIntroMundos[3];
                CanalAudio.isPlaying = true;
                AudiosIntroMundos[3].Play();

                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;


                break;
            case 4:
                //mundo tiempo
                CanalAudio.currentAudio.Stop();
                CanalAudio.isPlaying = false;
                CanalAudio.currentAudio = AudiosIntroMundos[4];
                CanalAudio.isPlaying = true;
                AudiosIntroMundos[4].Play();

                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;


                break;
            // From here on, each case enables exactly one script: the one at position screen minus
            // 5 in the order Numeros1 to 4, Espacio1 to 4, Palabras1 to 4, Tiempo1 to 4. For
            // example, screen 11 gives position 6, which is group 6 / 4 = 1 (Espacio) and item 6 %
            // 4 + 1 = 3, so ScriptEspacio3 is enabled.
            case 5:
                //Actividad numeros 1
                ScriptNumeros1.enabled = true;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 6:
                //Actividad numeros 2
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = true;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 7:
                //Actividad numeros 3
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = true;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 8:
                //Actividad numeros 4
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = true;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            // Screens 9 to 12 enable ScriptEspacio1 to 4 in turn. No clip is started here;
            // desactivarBotones uses the AudiosIntroActividadesEspacio entries for screens 9 and
            // 10 only for their length.
            case 9:
                //Actividad espacio1
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = true;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 10:
                //Actividad espacio 2
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = true;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 11:
                //Actividad espacio 3
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = true;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 12:
                //Actividad espacio 4
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = true;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            // Screens 13 to 16 enable ScriptPalabras1 to 4 in turn.
            case 13:
                //Actividad palabras 1
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = true;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 14:
                //Actividad palabras 2
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = true;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 15:
                //Actividad palabras 3
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = true;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 16:
                //Actividad palabras 4
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = true;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            // Screens 17 to 20 enable ScriptTiempo1 to 4 in turn.
            case 17:
                //Actividad tiempo 1
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = true;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 18:
                //Actividad tiempo 2
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = true;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = false;

                break;
            case 19:
                //Actividad tiempo 3
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = true;
                ScriptTiempo4.enabled = false;

                break;
            // Screen 20 is the last value handled, so any higher screen leaves every activity
            // script and the audio channel as they were.
            case 20:
                //Actividad tiempo 4
                ScriptNumeros1.enabled = false;
                ScriptNumeros2.enabled = false;
                ScriptNumeros3.enabled = false;
                ScriptNumeros4.enabled = false;

                ScriptEspacio1.enabled = false;
                ScriptEspacio2.enabled = false;
                ScriptEspacio3.enabled = false;
                ScriptEspacio4.enabled = false;

                ScriptPalabras1.enabled = false;
                ScriptPalabras2.enabled = false;
                ScriptPalabras3.enabled = false;
                ScriptPalabras4.enabled = false;

                ScriptTiempo1.enabled = false;
                ScriptTiempo2.enabled = false;
                ScriptTiempo3.enabled = false;
                ScriptTiempo4.enabled = true;

                break;
        }
    }

    /// <summary>
    /// Ends the locked state. It clears IntroPlaying, sets up input for
    /// navigationManager.NavegacionActiva, then makes the four Boton buttons and instruccionesBtn
    /// interactable. Mode 1 leaves all seven botones open to pointer raycasts with only the
    /// HoverMouse scripts enabled. Mode 2 also enables keyboard navigation and blocks raycasts on
    /// botones 0 to 3. Mode 3 blocks raycasts on all seven and hands
    /// ScriptBarrido.ResetCurrentCuadrante to tareas.Nueva. Any other value skips the switch, but
    /// the buttons are still unlocked.
    /// </summary>
    public void setBotonesActive()
    {
        IntroPlaying = false;
        switch (navigationManager.NavegacionActiva)
        {
            case 1:
                // Setting raycastTarget to true lets each button's Image receive pointer events,
                // so in mode 1 all seven botones respond to the mouse.
                navigationManager.botones[0].image.raycastTarget = true;
                navigationManager.botones[1].image.raycastTarget = true;
                navigationManager.botones[2].image.raycastTarget = true;
                navigationManager.botones[3].image.raycastTarget = true;
                navigationManager.botones[4].image.raycastTarget = true;
                navigationManager.botones[5].image.raycastTarget = true;
                navigationManager.botones[6].image.raycastTarget = true;

                // Both of navigationManager's navigation components and this class's ScriptBarrido
                // and ScriptKeyboard are turned off. This leaves the four HoverMouse scripts as
                // the only navigation scripts this method enables in mode 1.
                navigationManager.navegacionTeclado.enabled = false;
                navigationManager.navegacionBarrido.enabled = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = true;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = true;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = true;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = true;
                ScriptBarrido.GetComponent<NavegacionBarrido>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                break;

            // In mode 2, navegacionTeclado and ScriptKeyboard are both enabled. Botones 0 to 3
            // stop receiving pointer raycasts while 4 to 6 keep them, and the HoverMouse scripts
            // are enabled as in mode 1.
            case 2:
                navigationManager.navegacionTeclado.enabled = true;
                navigationManager.botones[0].image.raycastTarget = false;
                navigationManager.botones[1].image.raycastTarget = false;
                navigationManager.botones[2].image.raycastTarget = false;
                navigationManager.botones[3].image.raycastTarget = false;
                navigationManager.botones[4].image.raycastTarget = true;
                navigationManager.botones[5].image.raycastTarget = true;
                navigationManager.botones[6].image.raycastTarget = true;

                navigationManager.navegacionBarrido.enabled = false;
                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = true;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = true;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = true;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = true;
                ScriptBarrido.GetComponent<NavegacionBarrido>().enabled = false;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = true;
                break;

            // In mode 3, every botones entry stops receiving pointer raycasts. The enabled flags
            // of navigationManager.navegacionBarrido and ScriptBarrido are not touched, so both
            // keep whatever state they already had.
            case 3:
                navigationManager.botones[0].image.raycastTarget = false;
                navigationManager.botones[1].image.raycastTarget = false;
                navigationManager.botones[2].image.raycastTarget = false;
                navigationManager.botones[3].image.raycastTarget = false;
                navigationManager.botones[4].image.raycastTarget = false;
                navigationManager.botones[5].image.raycastTarget = false;
                navigationManager.botones[6].image.raycastTarget = false;

                MouseScriptSupIzq.GetComponent<HoverMouse>().enabled = true;
                MouseScriptSupDer.GetComponent<HoverMouse>().enabled = true;
                MouseScriptInfIzq.GetComponent<HoverMouse>().enabled = true;
                MouseScriptInfDer.GetComponent<HoverMouse>().enabled = true;
                ScriptKeyboard.GetComponent<Keyboard_Navigation>().enabled = false;
                // ResetCurrentCuadrante is handed to tareas.Nueva with a time of 0, rather than
                // being called directly within this method.
                tareas.Nueva(0, ScriptBarrido.ResetCurrentCuadrante);
                break;

        }

        // Writes a console marker on every call, whatever the mode.
        Debug.Log("!!!!");
        // These lines run after the switch for every mode value, including unhandled ones, so each
        // call of setBotonesActive leaves the four Boton buttons interactable.
        BotonSuperiorIzquierda.interactable = true;
        BotonSuperiorDerecha.interactable = true;
        BotonInferiorIzquierda.interactable = true;
        BotonInferiorDerecha.interactable = true;

        // Re-enables the instructions button, which among the screens only screen 11's lock turns
        // off.
        instruccionesBtn.interactable = true;
    }

    /// <summary>
    /// Hides backBtn on screen 0 and shows it on screens 1 to 20 by toggling its GameObject's
    /// active state; any other value leaves it as it is. Because Update calls this every frame, any
    /// other SetActive on backBtn is overridden within a frame while currentScreen is between 0 and
    /// 20.
    /// </summary>
    public void setBackBtnEnabled()
    {
        switch (currentScreen)
        {
            // Screen 0 is the only screen that hides the back button.
            case 0:
                backBtn.gameObject.SetActive(false);
                break;
            // Every case from 1 to 20 shows the button; these cases differ only in their labels.
            case 1:
                //mundo numeros
                backBtn.gameObject.SetActive(true);
                break;
            case 2:
                //mundo espacio
                backBtn.gameObject.SetActive(true);
                break;
            case 3:
                //mundo palabras
                backBtn.gameObject.SetActive(true);

                break;
            case 4:
                //mundo tiempo
                backBtn.gameObject.SetActive(true);
                break;
            case 5:
                //Actividad numeros 1
                backBtn.gameObject.SetActive(true);
                break;
            case 6:
                //Actividad numeros 2
                backBtn.gameObject.SetActive(true);
                break;
            case 7:
                //Actividad numeros 3
                backBtn.gameObject.SetActive(true);
                break;
            case 8:
                //Actividad numeros 4
                backBtn.gameObject.SetActive(true);
                break;
            case 9:
                //Actividad espacio 1
                backBtn.gameObject.SetActive(true);
                break;
            case 10:
                //Actividad espacio 2
                backBtn.gameObject.SetActive(true);
                break;
            case 11:
                //Actividad espacio 3
                backBtn.gameObject.SetActive(true);
                break;
            case 12:
                //Actividad espacio 4
                backBtn.gameObject.SetActive(true);
                break;
            case 13:
                //Actividad palabras 1
                backBtn.gameObject.SetActive(true);
                break;
            case 14:
                //Actividad palabras 2
                backBtn.gameObject.SetActive(true);
                break;
            case 15:
                //Actividad palabras 3
                backBtn.gameObject.SetActive(true);
                break;
            case 16:
                //Actividad palabras 4
                backBtn.gameObject.SetActive(true);
                break;
            case 17:
                //Actividad tiempo 1
                backBtn.gameObject.SetActive(true);
                break;
            case 18:
                //Actividad tiempo 2
                backBtn.gameObject.SetActive(true);
                break;
            case 19:
                //Actividad tiempo 3
                backBtn.gameObject.SetActive(true);
                break;
            case 20:
                //Actividad tiempo 4
                backBtn.gameObject.SetActive(true);
                break;
        }
    }
}
