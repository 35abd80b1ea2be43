/*
 * Runs a four-picture round, started when the component is enabled and again on each click of any
 * of the world manager's four corner buttons. Each round draws one index, plays the first intro
 * clip from worldManager.AudiosIntroActividadesEspacio, and gives each corner button the sprite at
 * that index from its own corner array. The playSoundExploracion methods use the same index to
 * pick their clip, so a corner's picture and its sound come from the same slot. All playback goes
 * through CanalAudioHover, whose currentAudio is swapped to each new clip.
 */
using UnityEngine;
using UnityEngine.UI;
public class _ActividadArribaAbajo : MonoBehaviour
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
    /// Hides the four RawImages, starts the first round, then subscribes checkCorrecta. OnDisable
    /// removes the same four listeners, so re-enabling the object does not add a second copy that
    /// would run checkCorrecta twice per click.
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
        // Random.Range with int arguments excludes the upper bound, so random1 is 0 to 6. Each of
        // the eight sprite and audio arrays therefore needs at least seven entries.
        random1 = Random.Range(0, 7);

        getImagesNumeros();
    }

    void getImagesNumeros()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesEspacio[0];
        CanalAudioHover.isPlaying = true;
        worldManager.AudiosIntroActividadesEspacio[0].Play();

        // tareas.Nueva receives the intro clip length plus one second, together with
        // worldManager.setBotonesActive; for example, a 3.5 second clip gives 4.5.
        tareas.Nueva(worldManager.AudiosIntroActividadesEspacio[0].clip.length + 1f, worldManager.setBotonesActive);

        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesArribaIzquierda[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesArribaDerecha[random1];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAbajoIzquierda[random1];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAbajoDerecha[random1];
    }

    public void playSoundExploracionSupIzq()
    {
        // Stop runs before currentAudio is reassigned, because after the swap this object no
        // longer holds the previous source. The other three playSound methods repeat this sequence
        // with their own corner array.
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
        // Hover effects are switched off and tareas.listaTareas is emptied first. The tareas.Nueva
        // call made inside getRandomNumbers then comes after the clear, not before it.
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
