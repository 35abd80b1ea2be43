/*
 * Plays a listening question and grades the answer. getPregunta picks Cuadrante from 0 to 3, sets
 * note sprites on four buttons, plays an intro clip and hands tareas.Nueva that clip's length
 * together with one of four getMelodia methods. The getNotasMelodia steps each play one
 * AudiosNotas clip and pass the next step, or finally worldManager.setBotonesActive, to
 * tareas.Nueva in the same way. Clicks on worldManager's four buttons run checkCorrecta, which
 * compares Cuadrante with respuestaUsuario, plays feedback and either reopens the buttons or
 * starts a new question. Cuadrante and intentos are the shared state; listeners are attached in
 * OnEnable and detached in OnDisable.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class _ActividadDoReMi : MonoBehaviour
{
    #region Variables Actividad

    /// <summary>
    /// Supplies the four buttons that receive click listeners, the intro clip array read at index
    /// 4, and the desactivarBotones and setBotonesActive calls used around each clip.
    /// </summary>
    public WorldManager worldManager;

    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;

    #region Actividad

    [Header("Numeros Random")]
    [SerializeField]
    public List<int> ListaObjetos;
    /// <summary>
    /// Compared with Cuadrante in checkCorrecta; nothing in this class writes it, so it must
    /// already hold the chosen quadrant when a button is clicked.
    /// </summary>
    public int respuestaUsuario;
    /// <summary>
    /// Cuadrante is drawn from 0 to 3 in getPregunta and is at once the correct answer, the
    /// selector for the sprite layout and the selector for the note sequence.
    /// </summary>
    public int Cuadrante, Pregunta;
    /// <summary>
    /// Wrong answers left before the question is replaced. Starting at 3, wrong clicks take it to
    /// 2, 1 and 0 with a retry each time; a fourth wrong click finds 0 and moves to a new question,
    /// so a player gets four clicks per question.
    /// </summary>
    public int intentos;

    [Header("Assets Actividad")]
    [SerializeField]
    public Sprite[] imagenesNotas;

    [SerializeField]
    public AudioSource[] AudiosNotas, audiosCorrecto, audiosIncorrecto;

    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda, imagenSuperiorDerecha, imagenInferiorIzquierda, imagenInferiorDerecha;
    /// <summary>
    /// getImagenes sets the Image sprite of these four. They are separate fields from the
    /// worldManager buttons that carry the checkCorrecta listener.
    /// </summary>
    public Button BotonArribaIzquierda, BotonArribaDerecha, BotonAbajoIzquierda, BotonAbajoDerecha;
    #endregion

    #endregion

    #region Funciones MonoBehaviour
    /// <summary>
    /// Hides the four RawImages, starts the first question, then attaches checkCorrecta to all four
    /// worldManager buttons. The same parameterless handler serves every button, so checkCorrecta
    /// cannot tell which one was pressed and relies on respuestaUsuario.
    /// </summary>
    void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        // Runs before the listeners are attached, so Cuadrante already holds a value from 0 to 3
        // when checkCorrecta can first be called.
        getPregunta();

        worldManager.BotonSuperiorIzquierda.onClick.AddListener(checkCorrecta);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(checkCorrecta);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(checkCorrecta);
        worldManager.BotonInferiorDerecha.onClick.AddListener(checkCorrecta);

        // getPregunta has just set intentos to 3 as well; both assignments give the same starting
        // count.
        intentos = 3;
    }

    /// <summary>
    /// Removes the same delegate from the same four buttons, so disabling and enabling again does
    /// not leave checkCorrecta attached twice and run twice per click.
    /// </summary>
    private void OnDisable()
    {
        worldManager.BotonSuperiorIzquierda.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonSuperiorDerecha.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonInferiorIzquierda.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonInferiorDerecha.onClick.RemoveListener(checkCorrecta);
    }
    void Start()
    {

    }
    void Update()
    {

    }
    #endregion

    #region Funciones
    /// <summary>
    /// Handles a click on any of the four buttons. It first closes input and clears
    /// tareas.listaTareas, then takes exactly one of three branches: correct, wrong with attempts
    /// left, or wrong with none left. Each branch stops the current clip, plays a feedback clip and
    /// hands tareas.Nueva that clip's length with the next step.
    /// </summary>
    public void checkCorrecta()
    {
        // Runs before any feedback starts; input is reopened only through
        // worldManager.setBotonesActive, either in the retry branch below or at the end of the
        // next question's melody.
        desactivarBotones();
        worldManager.desactivarBotones();

        // Empties tareas.listaTareas before this click adds its feedback step, so entries listed
        // for the intro or melody do not stay behind it.
        tareas.listaTareas.Clear();

        // Correct answer: plays a random success clip and then starts a new question.
        if (Cuadrante == respuestaUsuario)
        {
            CanalAudioHover.currentAudio.Stop();

            // Random.Range with int arguments excludes the upper bound, so the index is 0, 1, 2 or
            // 3.
            int indiceCorrecto = UnityEngine.Random.Range(0, 4);

            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];

            audiosCorrecto[indiceCorrecto].Play();

            // Zeroing intentos here only lasts until the new question sets it back to 3.
            intentos = 0;

            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, getPregunta);

            Debug.Log("Correcto");
        }
        
        // Written as a separate if; it and the else-if below both require a wrong answer, so after
        // a correct one neither runs and at most one feedback branch runs per click.
        if (Cuadrante != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");

            CanalAudioHover.currentAudio.Stop();

            // Range(1, 3) yields 1 or 2, so index 0 is kept for the clip of the final failed
            // attempt.
            int indiceIncorrecto = UnityEngine.Random.Range(1, 3);

            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];

            audiosIncorrecto[indiceIncorrecto].Play();

            // Example: intentos 3 becomes 2; Cuadrante is left as it is, so the same question
            // stands.
            intentos--;

            // One second is added to the clip length passed with setBotonesActive; no new question
            // or melody is queued, so the player answers against the same sprites again.
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1, worldManager.setBotonesActive);
        }
        else if (Cuadrante != respuestaUsuario && intentos <= 0)
        {
            // Reached on a wrong click when intentos is already 0, that is after three retries;
            // plays clip 0 and moves on to a new question without calling setBotonesActive here.
            Debug.Log("Incorrecto");

            CanalAudioHover.currentAudio.Stop();

            CanalAudioHover.currentAudio = audiosIncorrecto[0];

            audiosIncorrecto[0].Play();

            // getPregunta resets intentos and draws a new Cuadrante, which may equal the old one.
            tareas.Nueva(audiosIncorrecto[0].clip.length, getPregunta);
        }
    }

    /// <summary>
    /// Disables only the HoverMouse component on each of worldManager's four buttons; the Button
    /// components and their listeners stay as they are.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

    /// <summary>
    /// Lays out imagenesNotas sprites on this class's four buttons for the current Cuadrante.
    /// Layouts as top-left, top-right, bottom-left, bottom-right: 0 gives 0,1,1,2; 1 gives 1,2,1,3;
    /// 2 gives 2,1,3,0; 3 gives 1,3,2,0. A value outside 0 to 3 leaves the sprites unchanged.
    /// </summary>
    void getImagenes()
    {
        switch (Cuadrante)
        {
            case 0:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesNotas[0];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesNotas[1];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesNotas[1];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesNotas[2];
                break;
            case 1:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesNotas[1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesNotas[2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesNotas[1];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesNotas[3];
                break;
            case 2:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesNotas[2];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesNotas[1];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesNotas[3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesNotas[0];
                break;
            case 3:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesNotas[1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesNotas[3];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesNotas[2];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesNotas[0];
                break;
        }
    }
    /// <summary>
    /// Starts a new question. The melody is deferred: tareas.Nueva receives the intro clip's length
    /// with the getMelodia method matching Cuadrante, while the sprites are set at once.
    /// </summary>
    void getPregunta()
    {
        CanalAudioHover.currentAudio.Stop();

        // Reads index 4, so worldManager.AudiosIntroActividadesTiempo needs at least five clips.
        CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesTiempo[4];

        worldManager.AudiosIntroActividadesTiempo[4].Play();

        intentos = 3;

        // Integer Range(0, 4) returns 0 to 3, which matches the four cases handled below and in
        // getImagenes.
        Cuadrante = UnityEngine.Random.Range(0, 4);

        // Cuadrante 0 maps to getMelodia1, 1 to getMelodia2, 2 to getMelodia3 and 3 to
        // getMelodia4, so from here each melody method is entered with one fixed Cuadrante value;
        // only one of the four ifs is true for a given draw.
        if (Cuadrante == 0)
        {
            tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, getMelodia1);

            getImagenes();
        }
        if (Cuadrante == 1)
        {
            tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, getMelodia2);

            getImagenes();
        }
        if (Cuadrante == 2)
        {
            tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, getMelodia3);

            getImagenes();
        }
        if (Cuadrante == 3)
        {
            tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, getMelodia4);

            getImagenes();
        }
    }

    /// <summary>
    /// Thin wrappers passed to tareas.Nueva; each forwards to the getNotasMelodia method of the
    /// same number.
    /// </summary>
    public void getMelodia1()
    {
        getNotasMelodia1();
    }
    
    public void getMelodia2()
    {
        getNotasMelodia2();
    }

    public void getMelodia3()
    {
        getNotasMelodia3();
    }

    public void getMelodia4()
    {
        getNotasMelodia4();
    }

    #endregion

    #region Get Notas

    #region MelodiaDo1

    /// <summary>
    /// First note of a melody chain. Like the other getNotasMelodia methods it switches on
    /// Cuadrante; each case stops the current clip, plays one AudiosNotas clip and hands
    /// tareas.Nueva that clip's length with the next step or worldManager.setBotonesActive.
    /// Sequences: Cuadrante 0 plays note 0; 1 plays 0,1; 2 plays 0,2,3; 3 plays 0,1. From
    /// getPregunta this method is entered with Cuadrante 0.
    /// </summary>
    public void getNotasMelodia1()
    {
        // Clears the list as the melody begins, so the sequence steps start from an empty list;
        // the later parte methods do not clear it.
        tareas.listaTareas.Clear();

        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                // isPlaying is lowered after the stop and raised once currentAudio points at the
                // new clip; most of the other steps repeat this pattern.
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                // Final notes add one second to the wait passed with setBotonesActive; for example
                // a 2-second clip gives tareas.Nueva 3.
                tareas.Nueva(AudiosNotas[0].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                // Cases 1 to 3 continue the melody; only case 0 ends after one note.
                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia1parte2);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia1parte2);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia1parte2);
                break;
        }
    }
    /// <summary>
    /// Second note for getNotasMelodia1. Cuadrante 0 has no case because its sequence ended in the
    /// first step; with no match nothing is handed to tareas.Nueva and the chain stops.
    /// </summary>
    void getNotasMelodia1parte2()
    {
        switch (Cuadrante)
        {
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia1parte3);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length + 1, worldManager.setBotonesActive);
                break;
        }
    }

    /// <summary>
    /// Third note, only for Cuadrante 2; for any other value the method does nothing.
    /// </summary>
    void getNotasMelodia1parte3()
    {
        if (Cuadrante == 2)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;

            CanalAudioHover.currentAudio = AudiosNotas[3];
            CanalAudioHover.isPlaying = true;

            AudiosNotas[3].Play();

            tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
        }
    }

    #endregion

    #region MelodiaDo2

    /// <summary>
    /// Second melody chain. Sequences by Cuadrante: 0 plays notes 2,3; 1 plays 1,2,3; 2 plays 0,2;
    /// 3 plays 0,2,3,1. getPregunta enters it with Cuadrante 1, giving notes 1, 2, 3.
    /// </summary>
    public void getNotasMelodia2()
    {
        tareas.listaTareas.Clear();

        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia2Parte2);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length, getNotasMelodia2Parte2);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia2Parte2);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia2Parte2);
                break;
        }
    }
    /// <summary>
    /// Second note; cases 0 and 2 finish here with setBotonesActive, cases 1 and 3 go on to
    /// getNotasMelodia2Parte3.
    /// </summary>
    void getNotasMelodia2Parte2()
    {

        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[3];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[3].Play();

                tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia2Parte3);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia2Parte3);
                break;
        }
    }

    /// <summary>
    /// Third note for Cuadrante 1, which ends here, and 3, which continues to Parte4; 0 and 2 match
    /// no case.
    /// </summary>
    void getNotasMelodia2Parte3()
    {
        switch (Cuadrante)
        {
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[3];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[3].Play();

                tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[3];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[3].Play();

                tareas.Nueva(AudiosNotas[3].clip.length, getNotasMelodia2Parte4);
                break;
        }
    }
    /// <summary>
    /// Fourth note, only for Cuadrante 3, the longest sequence in this chain.
    /// </summary>
    void getNotasMelodia2Parte4()
    {
        if (Cuadrante == 3)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;

            CanalAudioHover.currentAudio = AudiosNotas[1];
            CanalAudioHover.isPlaying = true;

            AudiosNotas[1].Play();

            tareas.Nueva(AudiosNotas[1].clip.length + 1, worldManager.setBotonesActive);
        }
    }
    #endregion
    #region MelodiaDo3

    /// <summary>
    /// Third melody chain. Sequences: 0 plays 0,1; 1 plays 1,2; 2 and 3 both play 0,1,2,3.
    /// getPregunta enters it with Cuadrante 2, giving all four notes in order.
    /// </summary>
    public void getNotasMelodia3()
    {
        tareas.listaTareas.Clear();

        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia3Parte2);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length, getNotasMelodia3Parte2);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia3Parte2);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia3Parte2);
                break;
        }
    }
    /// <summary>
    /// Second note; cases 0 and 1 end here, 2 and 3 continue to getNotasMelodia3Parte3.
    /// </summary>
    void getNotasMelodia3Parte2()
    {
        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length, getNotasMelodia3Parte3);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length, getNotasMelodia3Parte3);
                break;
        }
    }
    /// <summary>
    /// Third note, note 2 for both Cuadrante 2 and 3; other values match no case and the chain
    /// stops.
    /// </summary>
    void getNotasMelodia3Parte3()
    {
        switch (Cuadrante)
        {
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia3Parte4);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia3Parte4);
                break;
        }
    }
    /// <summary>
    /// Fourth and last note, note 3, followed by setBotonesActive with its length plus one second.
    /// </summary>
    void getNotasMelodia3Parte4()
    {
        switch (Cuadrante)
        {
            case 2:
                CanalAudioHover.currentAudio.Stop();

                CanalAudioHover.currentAudio = AudiosNotas[3];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[3].Play();

                tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[3];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[3].Play();

                tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
                break;
        }
    }

    #endregion



    #region MelodiaDo4

    /// <summary>
    /// Fourth melody chain. Sequences: 0 plays 1,2,3; 1 plays 1,0,2,3; 2 plays note 1 only; 3 plays
    /// note 2 only. getPregunta enters it with Cuadrante 3, so that question is the single note 2.
    /// </summary>
    public void getNotasMelodia4()
    {
        tareas.listaTareas.Clear();

        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length, getNotasMelodia4Parte2);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length, getNotasMelodia4Parte2);
                break;
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[1];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[1].Play();

                tareas.Nueva(AudiosNotas[1].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length + 1, worldManager.setBotonesActive);
                break;
        }
    }
    /// <summary>
    /// Second note, only for Cuadrante 0 and 1, because 2 and 3 finished in the first step.
    /// </summary>
    void getNotasMelodia4Parte2()
    {
        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length, getNotasMelodia4Parte3);
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[0];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[0].Play();

                tareas.Nueva(AudiosNotas[0].clip.length, getNotasMelodia4Parte3);
                break;
        }
    }
    /// <summary>
    /// Third note. Cuadrante 0 ends here; Cuadrante 1 passes its clip length plus one, as final
    /// notes do, but with getNotasMelodia4Parte4 as the next step.
    /// </summary>
    void getNotasMelodia4Parte3()
    {
        switch (Cuadrante)
        {
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[3];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[3].Play();

                tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;

                CanalAudioHover.currentAudio = AudiosNotas[2];
                CanalAudioHover.isPlaying = true;

                AudiosNotas[2].Play();

                tareas.Nueva(AudiosNotas[2].clip.length + 1, getNotasMelodia4Parte4);
                break;
        }
    }
    /// <summary>
    /// Fourth note, only for Cuadrante 1, ending with setBotonesActive.
    /// </summary>
    void getNotasMelodia4Parte4()
    {
        if (Cuadrante == 1)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;

            CanalAudioHover.currentAudio = AudiosNotas[3];
            CanalAudioHover.isPlaying = true;

            AudiosNotas[3].Play();

            tareas.Nueva(AudiosNotas[3].clip.length + 1, worldManager.setBotonesActive);
        }
    }
    #endregion
    #endregion
}
