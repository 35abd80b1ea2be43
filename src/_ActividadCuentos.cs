/*
 * Runs a story-picture activity: each round picks a story index, plays an intro clip followed by
 * that story's title, then shows four pictures for that story on buttons. Hover handlers play a
 * narration for the hovered corner and then, once it ends, a sound effect, through the shared
 * CanalAudioHover channel. Delayed steps are queued on tareas with clip lengths as delays, and
 * each hover or click clears that queue first, so only the latest sequence fires. A click on any
 * of the four WorldManager buttons disables hover and starts a new round.
 */
using UnityEngine;
using UnityEngine.UI;

public class _ActividadCuentos : MonoBehaviour
{

    public WorldManager worldManager;
    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover; //controlar la variable current audio para detener/ iniciar el audio. esto evita que un audio inicie varias veces 
    public AudioSource AudioRespuestaCorrecta;
    [Header("Numeros Random")]
    public int random1;
    [Header("Titulos Cuentos")]
    public AudioSource[] titulosCuentos;
    [Header("Assets Actividad")]
    public Sprite[] imagenesArribaIzquierda;
    public Sprite[] imagenesArribaDerecha;
    public Sprite[] imagenesAbajoDerecha;
    public Sprite[] imagenesAbajoIzquierda;
    [Header("Audios Cuentos")]
    public AudioSource[] audiosArribaIzquierda;
    public AudioSource[] audiosArribaDerecha;
    public AudioSource[] audiosAbajoDerecha;
    public AudioSource[] audiosAbajoIzquierda;

    [Header("SFX Cuentos")]
    public AudioSource[] SFXArribaIzquierda;
    public AudioSource[] SFXArribaDerecha;
    public AudioSource[] SFXAbajoDerecha;
    public AudioSource[] SFXAbajoIzquierda;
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
    /// Hides the four RawImages and starts the first round, then subscribes the click handler;
    /// OnDisable removes the same listeners so re-enabling does not add duplicates.
    /// </summary>
    private void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;
        getRandomNumbers();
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

    void Start()
    {

    }

    void Update()
    {

    }

    private void getRandomNumbers()
    {
        // Random.Range with ints excludes the upper bound, so this yields 0 to 10.
        random1 = Random.Range(0, 11);
        getImagesNumeros();
    }

    private void getImagesNumeros()
    {
        // Random.Range(5, 7) gives 5 or 6, so the WorldManager intro array needs at least 7 clips.
        AudioSource audioIntro = worldManager.AudiosIntroActividadPalabras[Random.Range(5, 7)];
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audioIntro;
        CanalAudioHover.isPlaying = true;
        audioIntro.Play();
        CanalAudioHover.isPlaying = false;
        // currentAudio ends up on the title rather than the intro, so a later Stop through the
        // channel halts the title while the intro is left to play out.
        CanalAudioHover.currentAudio = titulosCuentos[random1];
        CanalAudioHover.isPlaying = true;
        // Delaying by the intro's length makes the title start as the intro ends; for example, a 3
        // s intro and a 2 s title put the title at 3 s.
        titulosCuentos[random1].PlayDelayed(audioIntro.clip.length);
        // Buttons come back one second after the title, which starts when the intro ends.
        tareas.Nueva(titulosCuentos[random1].clip.length + 1 + audioIntro.clip.length, worldManager.setBotonesActive);
        // The four sprites come from the same story index, keeping the pictures of one story
        // together on this component's own buttons.
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesArribaIzquierda[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesArribaDerecha[random1];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAbajoIzquierda[random1];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAbajoDerecha[random1];


    }

    /// <summary>
    /// Stops whatever the channel holds, plays the upper-left narration for the current story and
    /// queues its sound effect for when the narration ends.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        // Clearing the queue drops any pending effect from an earlier hover and the pending button
        // re-enable from the round start.
        tareas.listaTareas.Clear();
        Debug.Log("HoverSUPIZQ");
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosArribaIzquierda[random1];
        CanalAudioHover.isPlaying = true;
        audiosArribaIzquierda[random1].Play();
        tareas.Nueva(audiosArribaIzquierda[random1].clip.length, playSFXSupIzq);
    }

    public void playSoundExploracionSupDer()
    {
        tareas.listaTareas.Clear();
        Debug.Log("HoverSUPDER");
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosArribaDerecha[random1];
        CanalAudioHover.isPlaying = true;
        audiosArribaDerecha[random1].Play();
        tareas.Nueva(audiosArribaDerecha[random1].clip.length, playSFXSupDer);

    }

    public void playSoundExploracionInfIzq()
    {
        tareas.listaTareas.Clear();
        Debug.Log("HoverINFIZQ");
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosAbajoIzquierda[random1];
        CanalAudioHover.isPlaying = true;
        audiosAbajoIzquierda[random1].Play();
        tareas.Nueva(audiosAbajoIzquierda[random1].clip.length, playSFXInfIzq);
    }

    public void playSoundExploracionInfDer()
    {
        tareas.listaTareas.Clear();
        Debug.Log("HoverINFDER");
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosAbajoDerecha[random1];
        CanalAudioHover.isPlaying = true;
        audiosAbajoDerecha[random1].Play();
        tareas.Nueva(audiosAbajoDerecha[random1].clip.length, playSFXInfDer);
    }

    /// <summary>
    /// Called from the queue after the upper-left narration; it does not stop the narration, since
    /// by then the clip has run its length.
    /// </summary>
    public void playSFXSupIzq()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SFXArribaIzquierda[random1];
        CanalAudioHover.isPlaying = true;
        SFXArribaIzquierda[random1].Play();
    }

    public void playSFXSupDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SFXArribaDerecha[random1];
        CanalAudioHover.isPlaying = true;
        SFXArribaDerecha[random1].Play();
    }

    public void playSFXInfIzq()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SFXAbajoIzquierda[random1];
        CanalAudioHover.isPlaying = true;
        SFXAbajoIzquierda[random1].Play();
    }

    public void playSFXInfDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SFXAbajoDerecha[random1];
        CanalAudioHover.isPlaying = true;
        SFXAbajoDerecha[random1].Play();
    }


    /// <summary>
    /// Any of the four buttons lands here, with no check of which was pressed: hover is switched
    /// off, pending steps are dropped, and a new round is picked, which queues the buttons' return.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        tareas.listaTareas.Clear();
        getRandomNumbers();
    }

    /// <summary>
    /// Only the HoverMouse components are disabled; the Buttons stay interactable, so clicks still
    /// reach checkCorrecta.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled= false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

}
