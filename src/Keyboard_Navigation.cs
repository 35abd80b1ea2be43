/*
 * Lets keyboard keys drive the four main buttons (BtnSupIzq, BtnSupDer, BtnInfIzq, BtnInfDer) and
 * three header buttons, and gives each main button a reaction that depends on the current screen.
 * Update checks the keys every frame, selects the matching button and, for the four main keys,
 * calls the matching PlayAudioHover method. Those methods switch on
 * worldManagerScript.currentScreen. Screens 0 to 4 swap the hover clip tracked by CanalAudioHover;
 * screens 5 to 20 forward the press to that screen's activity component, which plays a sound and
 * records the chosen answer. No key does anything while worldManager.IntroPlaying is true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

/// <summary>
/// Implementing IPointerEnterHandler makes the EventSystem call OnPointerEnter when the pointer
/// enters this object's UI area, which needs an EventSystem and a raycaster in the scene.
/// </summary>
public class Keyboard_Navigation : MonoBehaviour, IPointerEnterHandler {

    /// <summary>
    /// Read only for IntroPlaying in Update, and only on frames where a mapped key went down.
    /// worldManagerScript below is a separate reference used for currentScreen and the clip arrays,
    /// so both must be assigned.
    /// </summary>
    public WorldManager worldManager;
    public BaseEventData mbaseEventData;
    public HoverMouse[] scriptNavegacionMouse;
    /// <summary>
    /// F, J, V and N select BtnSupIzq, BtnSupDer, BtnInfIzq and BtnInfDer; keys 1, 2 and 3 select
    /// btnAyuda, btnInstrucciones and btnAtras.
    /// </summary>
    public Button BtnSupDer, BtnSupIzq, BtnInfDer, BtnInfIzq, btnAyuda, btnInstrucciones, btnAtras;

    /// <summary>
    /// CanalAudioHover holds the one hover clip treated as current. On screens 0 to 4 the
    /// PlayAudioHover methods call Stop on its currentAudio before replacing it, so currentAudio
    /// must already hold a clip before the first press there.
    /// </summary>
    [Header("Audios Controllers")]
    public AudioLogic CanalAudioHover;

    /// <summary>
    /// Supplies currentScreen, which picks the switch branch in the four PlayAudioHover methods. It
    /// also supplies five clip arrays (AudiosHoverMundos, HoverActividadesNumeros,
    /// HoverActividadesEspacio, HoverActividadesPalabras, HoverActividadesTiempo), each indexed 0
    /// to 3 by button.
    /// </summary>
    public WorldManager worldManagerScript;

    /// <summary>
    /// Each activity component is dereferenced only in the case for its own screen number: 5 to 8
    /// here, then 9 to 12, 13 to 16 and 17 to 20 for the groups below. A missing one throws only
    /// when its screen is active and a main key is pressed.
    /// </summary>
    [Header("Actividades Numeros")]
    public _ActividadConozcamosLosNumeros ConozcamosNumerosScript;
    public _ActividadChicoGrande chicoGrandeScript;
    public _ActividadMuchoPoco muchoPocoScript;
    public _ActividadMasChicoMasGrande masChicoMasGrandeScript;

    [Header("Actividades Espacio")]
    public _ActividadArribaAbajo arribaAbajoScript;
    public _ActividadDerechaIzquierda derechaIzquierdaScript;
    public _ActividadPerseguir1 perseguir1Script;
    public _ActividadPerseguir2 perseguir2Script;

    [Header("Actividades Palabras")]
    public _ActividadQueRuidoHace queRuidoHaceScript;
    public _ActividadComoSeLlama comoSeLlamaScript;
    public _ActividadCuentos actividadCuentos;
    public _ActividadesCategorias actividadCategorias;

    [Header("Actividades Tiempo")]
    public _ActividadLentoRapido lentoRapidoScript;
    public _ActividadAntesDespues antesDespuesScript;
    public _ActividadDiasSemana diasSemanaScript;
    public _ActividadDoReMi doremiScript;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding F acts once. Because
        // the key test comes first, worldManager is not read on frames without a key press.
        if (Input.GetKeyDown(KeyCode.F) && !worldManager.IntroPlaying)
        {
            // F selects before playing, while V, J and N play first. Either order ends, within the
            // same frame, with the button selected and the screen's reaction done.
            BtnSupIzq.Select();
            PlayAudioHoverSupIzq();
            Debug.Log("F pressed");
        }
        if (Input.GetKeyDown(KeyCode.V) && !worldManager.IntroPlaying)
        {
            // V pairs BtnInfIzq with PlayAudioHoverInfIzq; J and N below pair SupDer and InfDer
            // the same way.
            PlayAudioHoverInfIzq();
            BtnInfIzq.Select();
        }
        if (Input.GetKeyDown(KeyCode.J) && !worldManager.IntroPlaying)
        {
            PlayAudioHoverSupDer();
            BtnSupDer.Select();
        }
        if (Input.GetKeyDown(KeyCode.N) && !worldManager.IntroPlaying)
        {
            PlayAudioHoverInfDer();
            BtnInfDer.Select();
        }
        if (Input.GetKeyDown(KeyCode.Alpha1) && !worldManager.IntroPlaying)
        {
            // The number keys only move the selection; no hover clip plays and no answer is
            // recorded for these buttons.
            btnAyuda.Select();
        }
        if (Input.GetKeyDown(KeyCode.Alpha2) && !worldManager.IntroPlaying)
        {
            btnInstrucciones.Select();
        }
        if (Input.GetKeyDown(KeyCode.Alpha3) && !worldManager.IntroPlaying)
        {
            // The checks are independent ifs, not else-ifs. If F and 3 go down in the same frame,
            // BtnSupIzq is selected and its reaction runs, then btnAtras takes the selection.
            btnAtras.Select();
        }
    }

    /// <summary>
    /// Tests the tag of the GameObject this component sits on, not the object under the pointer,
    /// and only writes a log line. A GameObject has one tag, so at most one branch runs, and other
    /// tags log nothing. No audio or answer is triggered here.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {

        if (CompareTag("SuperiorIzquierda"))
        {
            Debug.Log("SI");
        }

        if (CompareTag("SuperiorDerecha"))
        {
            Debug.Log("SD");
        }

        if (CompareTag("InferiorIzquierda"))
        {
            Debug.Log("II");
        }

        if (CompareTag("InferiorDerecha"))
        {
            Debug.Log("ID");
        }
        

    }

    /// <summary>
    /// Update calls this for F. It uses clip index 0, random1, fixed answer 0,
    /// getRespuestaUsuarioSupIzq and getNotasMelodia1. The SupDer, InfIzq and InfDer methods repeat
    /// the same cases with index 1, 2 and 3.
    /// </summary>
    public void PlayAudioHoverSupIzq()
    {
        // A currentScreen outside 0 to 20 matches no case, so the key only selects the button.
        switch (worldManagerScript.currentScreen)
        {
            // Screens 0 to 4 run the same four steps: stop the clip CanalAudioHover holds, store
            // the new clip, set isPlaying, then play. Stop must come before the assignment,
            // because afterwards the old reference is gone and two clips would overlap.
            case 0:
                CanalAudioHover.currentAudio.Stop();
                // Index 0 is this button's slot. Each array needs four entries, because
                // PlayAudioHoverInfDer reads index 3.
                CanalAudioHover.currentAudio = worldManagerScript.AudiosHoverMundos[0];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.AudiosHoverMundos[0].Play();
                Debug.Log("Numeros");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesNumeros[0];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesNumeros[0].Play();
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesEspacio[0];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesEspacio[0].Play();
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesPalabras[0];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesPalabras[0].Play();
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesTiempo[0];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesTiempo[0].Play();
                break;

            //Actividades Numeros
            case 5:
                // Screens 5 to 10 empty the shared tareas.listaTareas before the sound plays;
                // screens 11 to 20 leave it as it is.
                tareas.listaTareas.Clear();
                ConozcamosNumerosScript.playSoundExploracionSupIzq();
                // The answer is whatever value the activity stored in random1 for this button. For
                // example, if random1 holds 7, pressing F on screen 5 records 7; the other buttons
                // record random2, random3 or random4.
                ConozcamosNumerosScript.respuestaUsuario = ConozcamosNumerosScript.random1;
                break;

            case 6:
                tareas.listaTareas.Clear();
                chicoGrandeScript.playSoundExploracionSupIzq();
                chicoGrandeScript.respuestaUsuario = chicoGrandeScript.random1;
                break;

            case 7:
                tareas.listaTareas.Clear();
                muchoPocoScript.playSoundExploracionSupIzq();
                muchoPocoScript.respuestaUsuario = muchoPocoScript.random1;
                break;

            case 8:
                tareas.listaTareas.Clear();
                masChicoMasGrandeScript.playSoundExploracionSupIzq();
                masChicoMasGrandeScript.respuestaUsuario = masChicoMasGrandeScript.random1;
                break;

            //Actividades Espacio
            case 9:
                // Screens 9 and 10 clear the list and play a sound but set no respuestaUsuario
                // here.
                tareas.listaTareas.Clear();
                arribaAbajoScript.playSoundExploracionSupIzq();
                break;

            case 10:
                tareas.listaTareas.Clear();
                derechaIzquierdaScript.playSoundExploracionSupIzq();
                break;

            case 11:
                // On screen 11, recording the answer is left to perseguir1Script through its
                // per-button getter.
                perseguir1Script.getRespuestaUsuarioSupIzq();
                break;

            case 12:
                // Screens 12, 19 and 20 record the button's fixed position (0 here, 1 to 3 in the
                // other methods) instead of a random value.
                perseguir2Script.respuestaUsuario = 0;
                break;

            //Actividades Palabras
            case 13:
                // On screens 13 and 14 the answer is set before the sound plays, the reverse of
                // screens 5 to 8, 16 and 17. The order matters only if the sound call reads
                // respuestaUsuario.
                queRuidoHaceScript.respuestaUsuario = queRuidoHaceScript.random1;
                queRuidoHaceScript.playSoundExploracionSupIzq();
                break;

            case 14:
                comoSeLlamaScript.respuestaUsuario = comoSeLlamaScript.random1;
                comoSeLlamaScript.playSoundExploracionSupIzq();
                break;

            case 15:
                // Screens 15 and 18 only play the exploration sound and record no answer.
                actividadCuentos.playSoundExploracionSupIzq();
                break;

            case 16:
                actividadCategorias.playSoundExploracionSupIzq();
                actividadCategorias.respuestaUsuario = actividadCategorias.random1;
                break;

            
            //Actividades Tiempo
            case 17:
                lentoRapidoScript.playSoundExploracionSupIzq();
                lentoRapidoScript.respuestaUsuario = lentoRapidoScript.random1;
                break;

            case 18:
                antesDespuesScript.playSoundExploracionSupIzq();
                break;

            case 19:
                diasSemanaScript.playSoundExploracionSupIzq();
                diasSemanaScript.respuestaUsuario = 0;
                break;

            case 20:
                // Screen 20 calls getNotasMelodia1 in place of an exploration sound; the other
                // methods call getNotasMelodia2 to 4.
                doremiScript.getNotasMelodia1();
                doremiScript.respuestaUsuario = 0;
                break;


        }
    }

    /// <summary>
    /// Same case layout as PlayAudioHoverSupIzq, reached from Update by J, with clip index 1,
    /// random2, fixed answer 1 and getNotasMelodia2.
    /// </summary>
    public void PlayAudioHoverSupDer()
    {
        // Example: on screen 0 this stops the current clip and plays AudiosHoverMundos[1]; on
        // screen 12 it sets perseguir2Script.respuestaUsuario to 1.
        switch (worldManagerScript.currentScreen)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.AudiosHoverMundos[1];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.AudiosHoverMundos[1].Play();
                Debug.Log("Numeros");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesNumeros[1];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesNumeros[1].Play();
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesEspacio[1];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesEspacio[1].Play();
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesPalabras[1];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesPalabras[1].Play();
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesTiempo[1];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesTiempo[1].Play();
                break;

            //Actividades Numeros
            case 5:
                // On screen 5 this records random2, so the value recorded depends on which key was
                // pressed.
                tareas.listaTareas.Clear();
                ConozcamosNumerosScript.playSoundExploracionSupDer();
                ConozcamosNumerosScript.respuestaUsuario = ConozcamosNumerosScript.random2;
                break;

            case 6:
                tareas.listaTareas.Clear();
                chicoGrandeScript.playSoundExploracionSupDer();
                chicoGrandeScript.respuestaUsuario = chicoGrandeScript.random2;
                break;

            case 7:
                tareas.listaTareas.Clear();
                muchoPocoScript.playSoundExploracionSupDer();
                muchoPocoScript.respuestaUsuario = muchoPocoScript.random2;
                break;

            case 8:
                tareas.listaTareas.Clear();
                masChicoMasGrandeScript.playSoundExploracionSupDer();
                masChicoMasGrandeScript.respuestaUsuario = masChicoMasGrandeScript.random2;
                break;

            //Actividades Espacio 
            case 9:
                tareas.listaTareas.Clear();
                arribaAbajoScript.playSoundExploracionSupDer();
                break;

            case 10:
                tareas.listaTareas.Clear();
                derechaIzquierdaScript.playSoundExploracionSupDer();
                break;

            case 11:
                perseguir1Script.getRespuestaUsuarioSupDer();
                break;

            case 12:
                perseguir2Script.respuestaUsuario = 1;
                break;


            //Actividades Palabras
            case 13:
                queRuidoHaceScript.respuestaUsuario = queRuidoHaceScript.random2;
                queRuidoHaceScript.playSoundExploracionSupDer();
                break;

            case 14:
                comoSeLlamaScript.respuestaUsuario = comoSeLlamaScript.random2;
                comoSeLlamaScript.playSoundExploracionSupDer();
                break;

            case 15:
                actividadCuentos.playSoundExploracionSupDer();
                break;

            case 16:
                actividadCategorias.playSoundExploracionSupDer();
                actividadCategorias.respuestaUsuario = actividadCategorias.random2;
                break;

            //Actividades Tiempo
            case 17:
                lentoRapidoScript.playSoundExploracionSupDer();
                lentoRapidoScript.respuestaUsuario = lentoRapidoScript.random2;
                break;

            case 18:
                antesDespuesScript.playSoundExploracionSupDer();

                break;

            case 19:
                diasSemanaScript.playSoundExploracionSupDer();
                diasSemanaScript.respuestaUsuario = 1;
                break;

            case 20:
                doremiScript.getNotasMelodia2();
                doremiScript.respuestaUsuario = 1;
                break;
        }
    }

    /// <summary>
    /// Same case layout for V, with clip index 2, random3, fixed answer 2,
    /// getRespuestaUsuarioInfIzq and getNotasMelodia3.
    /// </summary>
    public void PlayAudioHoverInfIzq()
    {
        // Example: on screen 19 this plays diasSemanaScript's InfIzq sound, then records 2.
        switch (worldManagerScript.currentScreen)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.AudiosHoverMundos[2];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.AudiosHoverMundos[2].Play();
                Debug.Log("Numeros");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesNumeros[2];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesNumeros[2].Play();
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesEspacio[2];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesEspacio[2].Play();
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesPalabras[2];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesPalabras[2].Play();
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesTiempo[2];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesTiempo[2].Play();
                break;

            //Actividades Numeros
            case 5:
                tareas.listaTareas.Clear();
                ConozcamosNumerosScript.playSoundExploracionInfIzq();
                ConozcamosNumerosScript.respuestaUsuario = ConozcamosNumerosScript.random3;
                break;

            case 6:
                tareas.listaTareas.Clear();
                chicoGrandeScript.playSoundExploracionInfIzq();
                chicoGrandeScript.respuestaUsuario = chicoGrandeScript.random3;
                break;

            case 7:
                tareas.listaTareas.Clear();
                muchoPocoScript.playSoundExploracionInfIzq();
                muchoPocoScript.respuestaUsuario = muchoPocoScript.random3;
                break;

            case 8:
                tareas.listaTareas.Clear();
                masChicoMasGrandeScript.playSoundExploracionInfIzq();
                masChicoMasGrandeScript.respuestaUsuario = masChicoMasGrandeScript.random3;
                break;

            //Actividades Espacio
            case 9:
                tareas.listaTareas.Clear();
                arribaAbajoScript.playSoundExploracionInfIzq();
                break;

            case 10:
                tareas.listaTareas.Clear();
                derechaIzquierdaScript.playSoundExploracionInfIzq();
                break;

            case 11:
                perseguir1Script.getRespuestaUsuarioInfIzq();
                break;

            case 12:
                perseguir2Script.respuestaUsuario = 2;
                break;


            //Actividades Palabras
            case 13:
                queRuidoHaceScript.respuestaUsuario = queRuidoHaceScript.random3;
                queRuidoHaceScript.playSoundExploracionInfIzq();
                break;

            case 14:
                comoSeLlamaScript.respuestaUsuario = comoSeLlamaScript.random3;
                comoSeLlamaScript.playSoundExploracionInfIzq();
                break;

            case 15:
                actividadCuentos.playSoundExploracionInfIzq();
                break;

            case 16:
                actividadCategorias.playSoundExploracionInfIzq();
                actividadCategorias.respuestaUsuario = actividadCategorias.random3;
                break;

            //Actividades Tiempo
            case 17:
                lentoRapidoScript.playSoundExploracionInfIzq();
                lentoRapidoScript.respuestaUsuario = lentoRapidoScript.random3;
                break;

            case 18:
                antesDespuesScript.playSoundExploracionInfIzq();

                break;

            case 19:
                diasSemanaScript.playSoundExploracionInfIzq();
                diasSemanaScript.respuestaUsuario = 2;
                break;

            case 20:
                doremiScript.getNotasMelodia3();
                doremiScript.respuestaUsuario = 2;
                break;
        }
    }

    /// <summary>
    /// Same case layout for N, with the highest values: clip index 3, random4, fixed answer 3 and
    /// getNotasMelodia4.
    /// </summary>
    public void PlayAudioHoverInfDer()
    {
        switch (worldManagerScript.currentScreen)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                // If an array here has fewer than four clips, this line throws
                // IndexOutOfRangeException on screens 0 to 4, while buttons using lower indices
                // still work.
                CanalAudioHover.currentAudio = worldManagerScript.AudiosHoverMundos[3];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.AudiosHoverMundos[3].Play();
                Debug.Log("Numeros");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesNumeros[3];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesNumeros[3].Play();
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesEspacio[3];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesEspacio[3].Play();
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesPalabras[3];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesPalabras[3].Play();
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManagerScript.HoverActividadesTiempo[3];
                CanalAudioHover.isPlaying = true;
                worldManagerScript.HoverActividadesTiempo[3].Play();
                break;

            //Actividades Numeros
            case 5:
                tareas.listaTareas.Clear();
                ConozcamosNumerosScript.playSoundExploracionInfDer();
                ConozcamosNumerosScript.respuestaUsuario = ConozcamosNumerosScript.random4;
                break;

            case 6:
                tareas.listaTareas.Clear();
                chicoGrandeScript.playSoundExploracionInfDer();
                chicoGrandeScript.respuestaUsuario = chicoGrandeScript.random4;
                break;

            case 7:
                tareas.listaTareas.Clear();
                muchoPocoScript.playSoundExploracionInfDer();
                muchoPocoScript.respuestaUsuario = muchoPocoScript.random4;
                break;

            case 8:
                tareas.listaTareas.Clear();
                masChicoMasGrandeScript.playSoundExploracionInfDer();
                masChicoMasGrandeScript.respuestaUsuario = masChicoMasGrandeScript.random4;
                break;

            //Actividades Espacio
            case 9:
                tareas.listaTareas.Clear();
                arribaAbajoScript.playSoundExploracionInfDer();
                break;

            case 10:
                tareas.listaTareas.Clear();
                derechaIzquierdaScript.playSoundExploracionInfDer();
                break;

            case 11:
                perseguir1Script.getRespuestaUsuarioInfDer();
                break;

            case 12:
                // Fixed answers run from 0 for SupIzq to 3 for InfDer, so perseguir2Script only
                // ever receives 0 to 3 from this component.
                perseguir2Script.respuestaUsuario = 3;
                break;


            //Actividades Palabras
            case 13:
                queRuidoHaceScript.respuestaUsuario = queRuidoHaceScript.random4;
                queRuidoHaceScript.playSoundExploracionInfDer();
                break;

            case 14:
                comoSeLlamaScript.respuestaUsuario = comoSeLlamaScript.random4;
                comoSeLlamaScript.playSoundExploracionInfDer();
                break;

            case 15:
                actividadCuentos.playSoundExploracionInfDer();
                break;

            case 16:
                actividadCategorias.playSoundExploracionInfDer();
                actividadCategorias.respuestaUsuario = actividadCategorias.random4;
                break;

            //Actividades Tiempo
            case 17:
                lentoRapidoScript.playSoundExploracionInfDer();
                lentoRapidoScript.respuestaUsuario = lentoRapidoScript.random4;
                break;

            case 18:
                antesDespuesScript.playSoundExploracionInfDer();

                break;

            case 19:
                diasSemanaScript.playSoundExploracionInfDer();
                diasSemanaScript.respuestaUsuario = 3;
                break;

            case 20:
                doremiScript.getNotasMelodia4();
                doremiScript.respuestaUsuario = 3;
                break;
        }
    }

}
