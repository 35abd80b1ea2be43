/*
 * Runs a pick-the-pair game played in rounds. Enabling the component, or finishing a round, calls
 * getCategoria, which picks a category, resets the score and the number of attempts, and plays the
 * category clip. After that clip, getRandomNumbers picks which pair of buttons is the answer (top
 * row, bottom row, left column or right column), and getAudioPregunta plays the matching question.
 * Each corner button's getRespuestaUsuario method translates the click into a pair code, and
 * checkCorrecta compares that code with random1. The result decides whether the game reveals the
 * pair and asks again, gives a reward and restarts, or lets the player retry. The next step in
 * each case is handed to tareas.Nueva with a clip-length delay.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class _ActividadPerseguir1 : MonoBehaviour
{
    public WorldManager worldManager;

    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;

    [Header("Numeros Random")]
    public int random1;
    public int randomsuma;
    public List<int> ListaObjetos;
    public int numeroActualizaciones;
    public int respuestaCorrecta;
    public int respuestaUsuario;
    /// <summary>
    /// Wrong answers allowed before the category restarts. getCategoria sets this to 3, and
    /// checkCorrecta lowers it by one on each miss.
    /// </summary>
    public int intentos;
    public int PreguntaRuidos;
    public int Categoria;
    /// <summary>
    /// Correct answers given in the current category. The reward branch of checkCorrecta runs once
    /// this value has reached 3.
    /// </summary>
    public int cantidadCorrectas;

    [Header("Assets Actividad")]
    public Sprite[] imagenesObjetos;
    public AudioSource[] audiosObjetos;
    public AudioSource[] AudiosPreguntas;
    public AudioSource[] audiosPremio;
    public AudioSource[] audiosCorrecto;
    public AudioSource[] audiosIncorrecto;

    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;

    /// <summary>
    /// Only the category intro is started here. The first question follows from the callbacks
    /// queued in getAudiosObjetos.
    /// </summary>
    private void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        getCategoria();

        worldManager.BotonSuperiorIzquierda.onClick.AddListener(checkCorrecta);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(checkCorrecta);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(checkCorrecta);
        worldManager.BotonInferiorDerecha.onClick.AddListener(checkCorrecta);
    }
    // Start is called before the first frame update
    void Start()
    {
    }

    private void OnDisable()
    {
        worldManager.BotonSuperiorIzquierda.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonSuperiorDerecha.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonInferiorIzquierda.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonInferiorDerecha.onClick.RemoveListener(checkCorrecta);
    }
    // Update is called once per frame
    void Update()
    { 
    }

    void getCategoria()
    {
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
        cantidadCorrectas = 0;
        intentos = 3;
        // Categoria is 1 to 8 because the upper bound is exclusive. Index 0 of imagenesObjetos is
        // the sprite that buttons outside the answer pair fall back to, and Categoria never
        // selects it. imagenesObjetos, audiosObjetos and audiosPremio each need at least nine
        // entries.
        Categoria = Random.Range(1, 9);
        getAudiosObjetos();
    }

    void getRandomNumbers()
    {
        Debug.Log("Getting Random");
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
        desactivarBotones();
        // random1 is 0 to 3, matching the four cases of getImagesObjetos and of the
        // getRespuestaUsuario methods: 0 is the top row, 1 the bottom row, 2 the left column and 3
        // the right column.
        random1 = Random.Range(0, 4);
        respuestaCorrecta = random1;
    }

    public void getAudioPregunta()
    {
        Debug.Log("playing audio");
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.currentAudio = AudiosPreguntas[random1];
        AudiosPreguntas[random1].Play();
        // The question clip, picked by random1, is passed to tareas.Nueva with its length plus one
        // second and worldManager.setBotonesActive.
        tareas.Nueva(AudiosPreguntas[random1].clip.length + 1f, worldManager.setBotonesActive);
    }

    /// <summary>
    /// Shows the category sprite on the two buttons of the answer pair and sprite 0 on the other
    /// two. For example, random1 = 2 lights the two left-hand buttons.
    /// </summary>
    void getImagesObjetos()
    {
        switch (random1)
        {
            case 0:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
                break;

            case 1:

                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[Categoria];

                break;

            case 2:

                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];

                break;

            case 3:

                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[Categoria];

                break;

        }

    }

    void getAudiosObjetos()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.currentAudio = audiosObjetos[Categoria];
        audiosObjetos[Categoria].Play();

        // Both calls receive the same category clip length. One hands over getRandomNumbers and
        // the other getAudioPregunta, and they are added in that order.
        tareas.Nueva(audiosObjetos[Categoria].clip.length, getRandomNumbers);
        tareas.Nueva(audiosObjetos[Categoria].clip.length, getAudioPregunta);
    }
    public void checkCorrecta()
    {
        // Input is shut off and tareas.listaTareas is cleared before any branch runs. As a result,
        // only the tareas.Nueva calls made below follow this click.
        desactivarBotones();
        worldManager.desactivarBotones();
        tareas.listaTareas.Clear();
        if (random1 == respuestaUsuario)
        {
            // cantidadCorrectas starts at 0, so the first three correct answers take this branch
            // and raise it to 3. The fourth correct answer reaches the reward branch.
            if (cantidadCorrectas < 3)
            {
                // Random.Range(0, 5) picks one of audiosCorrecto[0] to [4]. The array needs at
                // least five clips.
                AudioSource audioCorrecto = audiosCorrecto[Random.Range(0, 5)];
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = audioCorrecto;
                audioCorrecto.Play();
                cantidadCorrectas++;

                getImagesObjetos();
                // getRandomNumbers is handed a 1 second delay, so the revealed pair is shown
                // briefly. The next question gets the praise clip length plus one second.
                tareas.Nueva(1f, getRandomNumbers);
                tareas.Nueva(audioCorrecto.clip.length + 1f, getAudioPregunta);
            }

            else if (cantidadCorrectas >= 3)
            {
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = audiosPremio[Categoria];
                audiosPremio[Categoria].Play();
                getImagesObjetos();
                // The category clip ends with getCategoria, which resets the score and attempts
                // and picks a new category.
                tareas.Nueva(audiosPremio[Categoria].clip.length, getCategoria);
            }
        }

        // This test is separate from the branch above, but the two can never both run, because the
        // conditions random1 == respuestaUsuario and random1 != respuestaUsuario exclude each
        // other. A miss keeps the same random1, so the player retries the same question.
        if (random1 != respuestaUsuario && intentos > 0)
        {
            // Random.Range(1, 4) picks audiosIncorrecto[1] to [3]. Index 0 is kept for the clip
            // played once no attempts are left.
            AudioSource audioIncorrecto = audiosIncorrecto[Random.Range(1, 4)];
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audioIncorrecto;
            audioIncorrecto.Play();
            tareas.Nueva(audioIncorrecto.clip.length, worldManager.setBotonesActive);
            intentos--;
        }

        else if (random1 != respuestaUsuario && intentos <= 0)
        {
            // With intentos starting at 3, misses one to three take the branch above and lower
            // intentos to 0. The fourth miss lands here, and the category restarts through
            // getCategoria.
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
            tareas.Nueva(audiosIncorrecto[0].clip.length, getCategoria);
        }

    }

    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

    /// <summary>
    /// Turns a click on the top-left button into a pair code that checkCorrecta compares with
    /// random1. When the question is about rows (0 or 1) it answers 0 for top, and when it is about
    /// columns (2 or 3) it answers 2 for left. For example, random1 = 3 gives 2 here, which is a
    /// miss. The other three methods follow the same scheme.
    /// </summary>
    public void getRespuestaUsuarioSupIzq()
    {
        switch (random1)
        {
            case 0:
                respuestaUsuario = 0;
                break;

            case 1:
                respuestaUsuario = 0;
                break;

            case 2:
                respuestaUsuario = 2;
                break;

            case 3:
                respuestaUsuario = 2;
                break;
        }
    }

    public void getRespuestaUsuarioSupDer()
    {
        switch (random1)
        {
            case 0:
                respuestaUsuario = 0;
                break;

            case 1:
                respuestaUsuario = 0;
                break;

            case 2:
                respuestaUsuario = 3;
                break;

            case 3:
                respuestaUsuario = 3;
                break;
        }
    }

    public void getRespuestaUsuarioInfIzq()
    {
        switch (random1)
        {
            case 0:
                respuestaUsuario = 1;
                break;

            case 1:
                respuestaUsuario = 1;
                break;

            case 2:
                respuestaUsuario = 2;
                break;

            case 3:
                respuestaUsuario = 2;
                break;
        }
    }

    public void getRespuestaUsuarioInfDer()
    {
        switch (random1)
        {
            case 0:
                respuestaUsuario = 1;
                break;

            case 1:
                respuestaUsuario = 1;
                break;

            case 2:
                respuestaUsuario = 3;
                break;

            case 3:
                respuestaUsuario = 3;
                break;
        }
    }
}
