/*
 * Runs a guessing round: it picks a category from 1 to 8, plays its object sound, then repeatedly
 * picks one of four button positions, plays that position's question and waits for a click on any
 * of the world manager's four buttons. Steps are chained by handing tareas.Nueva a clip length and
 * the next method. checkCorrecta clears tareas.listaTareas, so a click drops whatever was still
 * queued. Correct answers reveal the category sprite and build toward a prize, wrong answers use
 * up intentos, and either ending calls getCategoria to start over.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class _ActividadPerseguir2 : MonoBehaviour
{
    public WorldManager worldManager;

    [Header("Canales Audio")]


    public AudioLogic CanalAudioHover;

    public AudioSource AudioRespuestaCorrecta;

    /// <summary>
    /// random1 holds the asked position, 0 to 3, read by getImagesObjetos and getAudioPregunta.
    /// </summary>
    [Header("Numeros Random")]
    public int random1;

    public int randomsuma;

    public List<int> ListaObjetos;


    public int numeroActualizaciones;
    /// <summary>
    /// Copied from random1 when a question plays; checkCorrecta compares it with respuestaUsuario.
    /// </summary>
    public int respuestaCorrecta;
    public int respuestaUsuario;
    /// <summary>
    /// Set to 3 only in getCategoria, so correct answers never restore spent retries.
    /// </summary>
    public int intentos;

    public int PreguntaRuidos;

    /// <summary>
    /// Ranges 1 to 8 and indexes imagenesObjetos, audiosObjetos and audiosPremio, so each needs at
    /// least 9 entries.
    /// </summary>
    public int Categoria;
    public int cantidadCorrectas;


    /// <summary>
    /// Entry 0 of imagenesObjetos is the covering sprite on every hidden button; entries 1 to 8
    /// belong to the categories.
    /// </summary>
    [Header("Assets Actividad")]
    public Sprite[] imagenesObjetos;

    public AudioSource[] audiosObjetos;
    /// <summary>
    /// Indexed by random1, so at least 4 entries, one per position.
    /// </summary>
    public AudioSource[] AudiosPreguntas;

    public AudioSource[] audiosPremio;
    /// <summary>
    /// Picked with Random.Range(0, 5), so at least 5 entries.
    /// </summary>
    public AudioSource[] audiosCorrecto;
    /// <summary>
    /// Entry 0 plays only on the final failure; entries 1 to 3 are retry feedback.
    /// </summary>
    public AudioSource[] audiosIncorrecto;

    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;

    /// <summary>
    /// Only their Image sprites are changed here; clicks are read from the world manager's buttons.
    /// </summary>
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;


    /// <summary>
    /// Every enable starts a fresh round; OnDisable removes the same four listeners, so re-enabling
    /// does not register checkCorrecta twice.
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

    private void OnDisable()
    {
        worldManager.BotonSuperiorIzquierda.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonSuperiorDerecha.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonInferiorIzquierda.onClick.RemoveListener(checkCorrecta);
        worldManager.BotonInferiorDerecha.onClick.RemoveListener(checkCorrecta);
    }

    private void Start()
    {

    }


    void Update()
    {

    }

    private void getCategoria()
    {
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];

            cantidadCorrectas = 0;
            intentos = 3;
            // The int overload excludes the maximum, giving 1 to 8; 0 is left out because it is
            // the covering sprite.
            Categoria = Random.Range(1, 9);

            getAudiosObjetos();


    }

    /// <summary>
    /// Covers all four buttons and turns off hover before choosing the next position.
    /// </summary>
    private void getRandomNumbers()
    {
        Debug.Log("Getting Random");
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];

        desactivarBotones();

        // 0 to 3, one value per button position.
        random1 = Random.Range(0, 4);
    }


    /// <summary>
    /// Uncovers only the asked slot: 0 top-left, 1 top-right, 2 bottom-left, 3 bottom-right.
    /// </summary>
    private void getImagesObjetos()
    {

        switch (random1)
        {
            case 0:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];

                break;

            case 1:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];

                break;
            case 2:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[Categoria];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];

                break;
            case 3:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[0];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[Categoria];

                break;
        }


    }

    private void getAudiosObjetos()
    {

        // Stopping the current clip first keeps only the newest sound playing on this channel.
        CanalAudioHover.currentAudio.Stop();

        CanalAudioHover.currentAudio = audiosObjetos[Categoria];
        audiosObjetos[Categoria].Play();
        // getAudioPregunta reads random1, so getRandomNumbers is registered first with the same
        // clip length.
        tareas.Nueva(audiosObjetos[Categoria].clip.length, getRandomNumbers);
        tareas.Nueva(audiosObjetos[Categoria].clip.length, getAudioPregunta);



    }

    public void getAudioPregunta()
    {
            CanalAudioHover.currentAudio.Stop();


            CanalAudioHover.currentAudio = AudiosPreguntas[random1];
            AudiosPreguntas[random1].Play();
            // The extra second after the question passes before the answer buttons are activated.
            tareas.Nueva(AudiosPreguntas[random1].clip.length + 1f, worldManager.setBotonesActive);

            respuestaCorrecta = random1;
        
    }


    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        // Clearing pending tasks stops a queued question or button activation from firing after
        // the click.
        tareas.listaTareas.Clear();

            if (respuestaCorrecta == respuestaUsuario)
            {
            // The counter goes 0 to 3 over three correct answers; the fourth correct answer, with
            // the count at 3, takes the prize branch.
            if(cantidadCorrectas < 3)
            {
                CanalAudioHover.currentAudio.Stop();

                int indiceCorrecto = Random.Range(0, 5);
                CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
                audiosCorrecto[indiceCorrecto].Play();
                cantidadCorrectas++;
                // random1 still holds the answered position here, so that slot is the one
                // revealed.
                getImagesObjetos();
                // A new position is chosen after one second, and the next question follows the
                // praise clip plus one second.
                tareas.Nueva(1f, getRandomNumbers);
                tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1f, getAudioPregunta);
            } else if (cantidadCorrectas >= 3)
            {
                CanalAudioHover.currentAudio.Stop();

                CanalAudioHover.currentAudio = audiosPremio[Categoria];
                audiosPremio[Categoria].Play();
                getImagesObjetos();
                // Once the prize clip's length has passed, getCategoria resets counters and picks
                // a new category.
                tareas.Nueva(audiosPremio[Categoria].clip.length, getCategoria);
            }
            


                
            }

            // The correct branch leaves respuestaCorrecta equal to respuestaUsuario, so neither
            // wrong-answer check runs after it.
            if (respuestaCorrecta != respuestaUsuario && intentos > 0)
            {
                CanalAudioHover.currentAudio.Stop();

                // Starts at 1 because index 0 is reserved for the final failure.
                int indiceIncorrecto = Random.Range(1, 4);
                CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
                audiosIncorrecto[indiceIncorrecto].Play();
                // No new question is asked; the same buttons come back after the feedback clip.
                tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length, worldManager.setBotonesActive);
                intentos--;
                return;
            }

            // With intentos starting at 3, the fourth wrong answer lands here and restarts the
            // round.
            if (respuestaCorrecta != respuestaUsuario && intentos <= 0)
            {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();

            CanalAudioHover.currentAudio = audiosIncorrecto[0];
                audiosIncorrecto[0].Play();
                tareas.Nueva(audiosIncorrecto[0].clip.length, getCategoria);
            }


    }

    /// <summary>
    /// Turns off only the HoverMouse components; the Button components stay enabled.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;

    }

}
