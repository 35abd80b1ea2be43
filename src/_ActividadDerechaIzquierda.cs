/*
 * Drives a four-picture round in the same way as the up-and-down activity, but it plays the second
 * intro clip, AudiosIntroActividadesEspacio[1]. A round is started in OnEnable and again whenever
 * one of the world manager's four corner buttons is clicked. Each round draws a single index, and
 * that index picks both the sprite each corner button shows and the clip each playSoundExploracion
 * method plays later. CanalAudioHover.currentAudio always points at the clip most recently started
 * by this component.
 */
using UnityEngine;
using UnityEngine.UI;
public class _ActividadDerechaIzquierda : MonoBehaviour
{
    public WorldManager worldManager;

    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;

    [Header("Numeros Random")]
    public int random1;

    [Header("Assets Actividad")]
    public Sprite[] imagenesArribaIzquierda;
    public Sprite[] imagenesArribaDerecha;
    public Sprite[] imagenesAbajoDerecha;
    public Sprite[] imagenesAbajoIzquierda;
    public AudioSource[] audiosArribaIzquierda;
    public AudioSource[] audiosArribaDerecha;
    public AudioSource[] audiosAbajoDerecha;
    public AudioSource[] audiosAbajoIzquierda;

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
    /// Resets the four RawImages to hidden and starts a round before wiring the buttons. Because
    /// the listeners are removed again in OnDisable, toggling the object leaves exactly one
    /// checkCorrecta subscription per button.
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
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void getRandomNumbers()
    {
        // The upper bound is exclusive, so random1 falls in 0 to 5. Each corner array must hold at
        // least six sprites or clips.
        random1 = Random.Range(0, 6);

        getImagesNumeros();
    }

    void getImagesNumeros()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesEspacio[1];
        CanalAudioHover.isPlaying = true;
        worldManager.AudiosIntroActividadesEspacio[1].Play();

        // The value passed to tareas.Nueva is the clip length plus one second; a 2 second intro
        // gives 3, paired with worldManager.setBotonesActive.
        tareas.Nueva(worldManager.AudiosIntroActividadesEspacio[1].clip.length + 1f, worldManager.setBotonesActive);

        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesArribaIzquierda[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesArribaDerecha[random1];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAbajoIzquierda[random1];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAbajoDerecha[random1];
    }

    public void playSoundExploracionSupIzq()
    {
        // The old source is stopped while currentAudio still refers to it; once it is overwritten,
        // it could no longer be stopped from here.
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosArribaIzquierda[random1];
        CanalAudioHover.isPlaying = true;
        audiosArribaIzquierda[random1].Play();
    }

    public void playSoundExploracionSupDer()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosArribaDerecha[random1];
        CanalAudioHover.isPlaying = true;
        audiosArribaDerecha[random1].Play();
    }

    public void playSoundExploracionInfIzq()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosAbajoIzquierda[random1];
        CanalAudioHover.isPlaying = true;
        audiosAbajoIzquierda[random1].Play();
    }

    public void playSoundExploracionInfDer()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosAbajoDerecha[random1];
        CanalAudioHover.isPlaying = true;
        audiosAbajoDerecha[random1].Play();
    }

    public void checkCorrecta()
    {
        // The order is fixed: hover effects are disabled, pending tareas entries are cleared, and
        // only then is a new round drawn. The new round's tareas.Nueva entry is created after the
        // clear.
        desactivarBotones();
        tareas.listaTareas.Clear();
        getRandomNumbers();
    }

    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }
}
