/*
 * Runs a two-phase word-and-picture activity driven by clicks on the four worldManager buttons,
 * each of which calls actualizarPantalla. In the exploration phase each click picks a random
 * category out of five and four distinct item indices. It shows those items' sprites on four
 * buttons and plays the category's intro clip. On the fifth round since a reset
 * (numeroActualizaciones above 4), Preguntando turns on, a fresh set is shown, and a question clip
 * plays followed by the spoken word of one of the four items, stored as respuestaCorrecta. While a
 * question is open, the corner methods store the picked item's index in respuestaUsuario, and the
 * next click goes to checkCorrecta. checkCorrecta either praises and restarts exploration, allows
 * a retry, or restarts exploration once intentos runs out. Follow-up steps are handed to
 * tareas.Nueva with times built from clip lengths, and CanalAudioHover is kept pointed at the
 * AudioSource last started so the next step can stop it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method reads and writes the public fields below directly instead of passing values, so the
/// order of calls decides what each one sees; for example the corner methods depend on the random1
/// to random4 set by the most recent getRandomNumbers.
/// </summary>
public class _ActividadComoSeLlama : MonoBehaviour
{
    /// <summary>
    /// Supplies the four clickable buttons whose onClick drives the rounds, the intro clips
    /// AudiosIntroActividadPalabras indexed by Categoria (so indices 0 to 4 are read), and the
    /// setBotonesActive and desactivarBotones members called around each audio step.
    /// </summary>
    public WorldManager worldManager;

    /// <summary>
    /// Before each new clip the code stops CanalAudioHover.currentAudio, so that field must hold a
    /// non-null AudioSource before the first actualizarPantalla call made from OnEnable.
    /// </summary>
    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    /// <summary>
    /// Overwritten with the spoken-word AudioSource of respuestaCorrecta each time
    /// respuestaCorrectaSound runs, so it follows the current question.
    /// </summary>
    public AudioSource AudioRespuestaCorrecta;

    /// <summary>
    /// Item indices shown on the four buttons: random1 upper left, random2 upper right, random3
    /// lower left, random4 lower right. The getRandom chain keeps the four values distinct and
    /// inside the current Categoria's range, and the corner methods reuse them to choose which word
    /// and sound to play.
    /// </summary>
    [Header("Numeros Random")]
    public int random1;

    [Header("Numeros Random")]
    public int random2;

    [Header("Numeros Random")]
    public int random3;

    [Header("Numeros Random")]
    public int random4;

    public int randomsuma;
    /// <summary>
    /// getRandomNumbers appends random1 to random4 here in corner order and never removes anything,
    /// so the list holds exactly the current four indices only when it was emptied beforehand, as
    /// actualizarPantalla does. generarPregunta draws respuestaCorrecta from these entries, which
    /// is what ties the correct answer to a visible item.
    /// </summary>
    public List<int> ListaObjetos;

    /// <summary>
    /// False during exploration rounds, true while a question is open. actualizarPantalla branches
    /// on it (false builds a new round, true grades through checkCorrecta), and the corner methods
    /// branch on it to choose between speaking the word and recording respuestaUsuario.
    /// </summary>
    public bool Preguntando;
    /// <summary>
    /// Rounds since the last reset; getImagenesExploracion increments it before branching, so
    /// values 1 to 4 mean exploration rounds and 5 means the question round. checkCorrecta sets it
    /// back to 0 whenever a question ends.
    /// </summary>
    public int numeroActualizaciones;
    /// <summary>
    /// Holds an item index within the current category, not a corner position, so comparing it with
    /// respuestaUsuario works whichever corner the correct item landed on.
    /// </summary>
    public int respuestaCorrecta;
    /// <summary>
    /// Keeps its last value until a corner method overwrites it during a question; checkCorrecta
    /// compares whatever value is here at click time.
    /// </summary>
    public int respuestaUsuario;
    /// <summary>
    /// Retry budget: set to 3 each time actualizarPantalla builds a new round and decremented once
    /// per wrong answer. Because the retry check is intentos &gt; 0, wrong answers take it from 3
    /// to 2, 2 to 1 and 1 to 0 with retry sounds, and the fourth wrong answer ends the question.
    /// </summary>
    public int intentos;
    /// <summary>
    /// Extra time added to every value handed to tareas.Nueva together with
    /// worldManager.setBotonesActive, on top of the clip lengths of the step being played.
    /// </summary>
    public int tiempoEspera;
    public int Categoria; //0 Animales, 1 Acciones, 2 Cosas, 3 Lugares y 4 Oficios.

    /// <summary>
    /// Each category has three parallel arrays indexed by the same item index: sprite, spoken word
    /// and sound effect. Random.Range with ints excludes its upper bound, so Animales needs at
    /// least 23 entries in each array, Acciones 22, Cosas 35, Lugares 14 and Oficios 15, or
    /// indexing throws.
    /// </summary>
    [Header("Assets Animales")]
    public Sprite[] imagenesAnimales;
    public AudioSource[] audiosImagenesAnimales;
    public AudioSource[] SfxImagenesAnimales;

    [Header("Assets Acciones")]
    public Sprite[] imagenesAcciones;
    public AudioSource[] audiosImagenesAcciones;
    public AudioSource[] SfxImagenesAcciones;

    [Header("Assets Cosas")]
    public Sprite[] imagenesCosas;
    public AudioSource[] audiosImagenesCosas;
    public AudioSource[] SfxImagenesCosas;

    [Header("Assets Lugares")]
    public Sprite[] imagenesLugares;
    public AudioSource[] audiosImagenesLugares;
    public AudioSource[] SfxImagenesLugares;

    [Header("Assets Oficios")]
    public Sprite[] imagenesOficios;
    public AudioSource[] audiosImagenesOficios;
    public AudioSource[] SfxImagenesOficios;

    /// <summary>
    /// audiosInstruccionesPreguntas is indexed by Categoria and needs five entries. audiosCorrecto
    /// is indexed by Random.Range(0, 4) and needs at least four. audiosIncorrecto uses index 0 for
    /// the final miss and 1 or 2 for retries, so it needs at least three.
    /// </summary>
    [Header("Audios Instrucciones")]
    public AudioSource[] audiosInstruccionesPreguntas;
    public AudioSource[] audiosCorrecto;
    public AudioSource[] audiosIncorrecto;

    /// <summary>
    /// The RawImages are only hidden in OnEnable; the pictures the player sees are the sprites set
    /// on the Image components of the four Button fields below.
    /// </summary>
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
    /// getCategoria and the counter resets run before actualizarPantalla, so that first call sees
    /// Preguntando false and numeroActualizaciones 0 and builds an exploration round with the
    /// counter at 1. actualizarPantalla draws a new category itself, so the value chosen here is
    /// replaced before any item is picked.
    /// </summary>
    void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        getCategoria();
        Preguntando = false;
        numeroActualizaciones = 0;
        actualizarPantalla();
        // From here on, a click on any of the four worldManager buttons advances the activity.
        // OnDisable removes these same four listeners, so enabling the object again does not
        // register them twice.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);

        // actualizarPantalla has already set intentos to 3 in its new-round branch; the value here
        // matches that.
        intentos =3;

    }

    /// <summary>
    /// Must stay in step with OnEnable: RemoveListener only detaches the same method from the same
    /// four buttons it was added to.
    /// </summary>
    void OnDisable()
    {
        worldManager.BotonSuperiorIzquierda.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.RemoveListener(actualizarPantalla);
    }

    void Start()
    {

    }

    void Update()
    {

    }

    /// <summary>
    /// The int overload of Random.Range excludes the upper bound, so Categoria is 0 to 4, one value
    /// for each case of the switches below; those switches have no default branch.
    /// </summary>
    void getCategoria()
    {
        Categoria = Random.Range(0, 5);
    }

    /// <summary>
    /// Entry point of a chain: it draws random1, appends it, and calls getRandom2, which calls
    /// getRandom3, which calls getRandom4, each appending its own value. The upper bound in each
    /// case is the item count for that category. One call appends four values, so a caller that
    /// needs ListaObjetos to hold only the new set must clear it first.
    /// </summary>
    void getRandomNumbers()
    {
        switch (Categoria)
        {
            case 0:
                random1 = Random.Range(0, 23);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            case 1:
                random1 = Random.Range(0, 22);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            case 2:
                random1 = Random.Range(0, 35);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            case 3:
                random1 = Random.Range(0, 14);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            case 4:
                random1 = Random.Range(0, 15);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
        }
    }

    /// <summary>
    /// Redraws until random2 differs from random1, so the two upper buttons never show the same
    /// item. For example, in Lugares (0 to 13), if random1 is 7 and the draw is 7, it draws again
    /// until any other value comes up.
    /// </summary>
    void getRandom2()
    {
        switch (Categoria)
        {
            case 0:
                random2 = Random.Range(0, 23);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 23);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 1:
                random2 = Random.Range(0, 22);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 22);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 2:
                random2 = Random.Range(0, 35);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 35);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 3:
                random2 = Random.Range(0, 14);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 14);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 4:
                random2 = Random.Range(0, 15);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 15);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
        }
    }

    /// <summary>
    /// Same redraw loop, now excluding both earlier values. With at least 14 possible values in
    /// every category and only two excluded, each draw succeeds with probability at least 12 in 14,
    /// so the loop ends after few tries.
    /// </summary>
    void getRandom3()
    {
        switch (Categoria)
        {
            case 0:
                random3 = Random.Range(0, 23);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 23);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 1:
                random3 = Random.Range(0, 22);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 22);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 2:
                random3 = Random.Range(0, 35);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 35);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 3:
                random3 = Random.Range(0, 14);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 14);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 4:
                random3 = Random.Range(0, 15);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 15);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
        }
    }

    /// <summary>
    /// Last link of the chain: it excludes all three earlier values, appends the fourth index and
    /// calls nothing further. After it returns, random1 to random4 are four distinct indices, and
    /// the last four entries of ListaObjetos equal them in corner order.
    /// </summary>
    void getRandom4()
    {
        switch (Categoria)
        {
            case 0:
                random4 = Random.Range(0, 23);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 23);
                }
                ListaObjetos.Add(random4);
                break;
            case 1:
                random4 = Random.Range(0, 22);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 22);
                }
                ListaObjetos.Add(random4);
                break;
            case 2:
                random4 = Random.Range(0, 35);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 35);
                }
                ListaObjetos.Add(random4);
                break;
            case 3:
                random4 = Random.Range(0, 14);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 14);
                }
                ListaObjetos.Add(random4);
                break;
            case 4:
                random4 = Random.Range(0, 15);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 15);
                }
                ListaObjetos.Add(random4);
                break;
        }
    }

    /// <summary>
    /// Handler for every button click, and also the callback checkCorrecta queues after its
    /// feedback clip. Stopping the hover channel first keeps a word still playing from overlapping
    /// the next step. By the time the queued call runs, checkCorrecta has already set Preguntando
    /// back to false, so that call builds a fresh exploration round.
    /// </summary>
    void actualizarPantalla()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;

        if (Preguntando == false)
        {
            // Emptying first is what leaves ListaObjetos holding only the four indices
            // getRandomNumbers is about to append, which generarPregunta depends on.
            ListaObjetos.Clear();
            intentos = 3;
            getCategoria();
            getImagenesExploracion();
            Debug.Log("Exploracion");
        }
        else if (Preguntando == true)
        {
            Debug.Log("Preguntando true");
            // respuestaUsuario must already hold the player's choice; only the corner methods set
            // it, and only while a question is open.
            checkCorrecta();
        }
    }

    /// <summary>
    /// Builds one round for the current Categoria. It empties tareas.listaTareas and increments
    /// numeroActualizaciones before branching. Calls one to four since a reset make an exploration
    /// round (new items and the category intro), and the fifth makes a question round (new items
    /// and generarPregunta). Both branches require Preguntando false; otherwise neither runs,
    /// though the counter still goes up. The five cases differ only in the sprite array and intro
    /// index they use.
    /// </summary>
    public void getImagenesExploracion()
    {
        tareas.listaTareas.Clear();
        numeroActualizaciones++;
        switch (Categoria)
        {
            case 0:
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    // Hover is turned off on the worldManager buttons while the intro plays;
                    // nothing in this class turns it back on, and worldManager.setBotonesActive is
                    // handed to tareas.Nueva below.
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    // The channel is pointed at this category's intro clip (index 0, matching
                    // Categoria) before it plays, so the next corner or click can stop it through
                    // CanalAudioHover.currentAudio.
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                    CanalAudioHover.isPlaying = true;
                    
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[0].Play();
                    // The value passed is the intro length plus tiempoEspera; for example, a 3.2
                    // second intro with tiempoEspera 2 gives 5.2.
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[0].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    // Sprite order follows the corner convention that the playSoundExploracion
                    // methods rely on: random1 upper left, random2 upper right, random3 lower
                    // left, random4 lower right.
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
                }
                // Reached when numeroActualizaciones is 5. Preguntando is set first, and
                // getRandomNumbers runs before generarPregunta so ListaObjetos already holds the
                // four new indices when respuestaCorrecta is drawn from it.
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    getRandomNumbers();
                    generarPregunta();
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
                }


                break;
            // Same steps as case 0, using the Acciones sprites and intro clip 1.
            case 1:
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                    CanalAudioHover.isPlaying = true;
                    
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[1].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[1].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAcciones[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAcciones[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    getRandomNumbers();
                    generarPregunta();
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAcciones[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAcciones[random4];
                }


                break;
            // Same steps as case 0, using the Cosas sprites and intro clip 2.
            case 2:
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                    CanalAudioHover.isPlaying = true;
                    
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[2].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[2].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCosas[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCosas[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCosas[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCosas[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    getRandomNumbers();
                    generarPregunta();
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCosas[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCosas[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCosas[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCosas[random4];
                }

                break;
            // Same steps as case 0, using the Lugares sprites and intro clip 3.
            case 3:
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                    CanalAudioHover.isPlaying = true;
                    
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[3].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[3].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesLugares[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesLugares[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesLugares[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesLugares[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    getRandomNumbers();
                    generarPregunta();
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesLugares[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesLugares[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesLugares[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesLugares[random4];
                }

                break;
            // Same steps as case 0, using the Oficios sprites and intro clip 4.
            case 4:
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                    CanalAudioHover.isPlaying = true;
                    
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[4].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[4].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesOficios[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesOficios[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesOficios[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesOficios[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    getRandomNumbers();
                    generarPregunta();
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesOficios[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesOficios[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesOficios[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesOficios[random4];
                    
                }



                break;


        }
    }

    /// <summary>
    /// Plays the category's question clip, then picks respuestaCorrecta uniformly from
    /// ListaObjetos. For example, with ListaObjetos [12, 3, 30, 7] and Random.Range(0, 4) giving 2,
    /// respuestaCorrecta is 30, the lower left item. respuestaCorrectaSound then speaks that item
    /// after the question.
    /// </summary>
    private void generarPregunta()
    {
        CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[Categoria];
        audiosInstruccionesPreguntas[Categoria].Play();
        respuestaCorrecta = ListaObjetos[Random.Range(0, ListaObjetos.Count)];
        respuestaCorrectaSound();
    }

    /// <summary>
    /// Reapplies the four sprites and starts the spoken word of respuestaCorrecta with PlayDelayed,
    /// using the question clip's length so the word follows the question instead of overlapping it.
    /// That word's AudioSource is stored in AudioRespuestaCorrecta and on the hover channel, so the
    /// next corner or click stops it. It assumes audiosInstruccionesPreguntas[Categoria] is the
    /// clip generarPregunta has just started.
    /// </summary>
    public void respuestaCorrectaSound()
    {
        switch (Categoria)
        {
            case 0:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
                CanalAudioHover.currentAudio = audiosImagenesAnimales[respuestaCorrecta];
                audiosImagenesAnimales[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = audiosImagenesAnimales[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                // The value passed covers the question, the word and tiempoEspera; for example, a
                // 2.5 second question, a 1.0 second word and tiempoEspera 1 give 4.5.
                tareas.Nueva(audiosImagenesAnimales[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            // Cases 1 to 4 repeat case 0 with the Acciones, Cosas, Lugares and Oficios arrays; a
            // change to one case has to be copied to all five.
            case 1:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAcciones[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAcciones[random4];
                CanalAudioHover.currentAudio = audiosImagenesAcciones[respuestaCorrecta];
                audiosImagenesAcciones[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = audiosImagenesAcciones[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(audiosImagenesAcciones[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            case 2:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCosas[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCosas[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCosas[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCosas[random4];
                CanalAudioHover.currentAudio = audiosImagenesCosas[respuestaCorrecta];
                audiosImagenesCosas[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = audiosImagenesCosas[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(audiosImagenesCosas[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            case 3:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesLugares[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesLugares[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesLugares[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesLugares[random4];
                CanalAudioHover.currentAudio = audiosImagenesLugares[respuestaCorrecta];
                audiosImagenesLugares[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = audiosImagenesLugares[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(audiosImagenesLugares[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            case 4:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesOficios[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesOficios[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesOficios[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesOficios[random4];
                CanalAudioHover.currentAudio = audiosImagenesOficios[respuestaCorrecta];
                audiosImagenesOficios[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = audiosImagenesOficios[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(audiosImagenesOficios[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;

        }
    }
    /// <summary>
    /// Disables only the HoverMouse components on the four worldManager buttons; the Button
    /// components and this class's own Button fields are not touched here.
    /// </summary>
    public void desactivarBotones()

    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

    /// <summary>
    /// Grades the open question by comparing item indices. Before deciding, it turns off hover,
    /// calls worldManager.desactivarBotones and empties tareas.listaTareas, then queues its own
    /// entries. At most one branch acts per call: the correct branch sets intentos to 0, but both
    /// wrong branches also require the answers to differ, so they are skipped after a correct
    /// answer.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        tareas.listaTareas.Clear();
        if (respuestaCorrecta == respuestaUsuario)
        {
            Preguntando = false;
            numeroActualizaciones = 0;
            CanalAudioHover.currentAudio.Stop();
            // Random.Range(0, 4) picks one of four praise clips, indices 0 to 3. Preguntando and
            // numeroActualizaciones are reset above so that the actualizarPantalla queued after
            // the clip starts exploration with the counter going to 1.
            int indiceCorrecto = Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            intentos = 0;
            // For example, with a 2 second praise clip, actualizarPantalla is queued with 2 and
            // worldManager.setBotonesActive with 3.
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }

        // Retry branch: Preguntando stays true and the same four items stay on screen, so the next
        // click grades again. Random.Range(1, 3) yields 1 or 2, leaving index 0 of
        // audiosIncorrecto for the final miss.
        if (respuestaCorrecta != respuestaUsuario && intentos > 0)
        {

            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            int indiceIncorrecto = Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            // Starting from 3, wrong answers leave 2, 1 and then 0; the fourth wrong answer finds
            // 0 and takes the branch below.
            intentos--;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1, worldManager.setBotonesActive);

        }
        else if (respuestaCorrecta != respuestaUsuario && intentos <= 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
            Preguntando = false;
            numeroActualizaciones = 0;
            tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla);
            tareas.Nueva(audiosIncorrecto[0].clip.length + 1, worldManager.setBotonesActive);
        }
    }

    /// <summary>
    /// Handles the upper left item, random1. It empties tareas.listaTareas first, dropping entries
    /// other corners or the round start put there, before queuing its own. In exploration it stops
    /// the channel, speaks the word, and queues playSFXSupIzq after the word's length, giving word
    /// then sound effect. During a question it records random1 as the answer and plays only the
    /// sound effect, at once. Preguntando is not changed inside, so only one of the two blocks
    /// runs.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random1].Play();

                    // The value passed is the word's length, so the sound effect comes after the
                    // word rather than over it.
                    tareas.Nueva(audiosImagenesAnimales[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true)
                {
                    // Stores the item index, not a corner number, matching how respuestaCorrecta
                    // was drawn from ListaObjetos; grading waits for the next click through
                    // actualizarPantalla.
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimales[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimales[random1].Play();
                }

                break;
            // Cases 1 to 4 repeat case 0 with the Acciones, Cosas, Lugares and Oficios arrays.
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random1].Play();
                    tareas.Nueva(audiosImagenesAcciones[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAcciones[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAcciones[random1].Play();
                }

                break;
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random1].Play();
                    tareas.Nueva(audiosImagenesCosas[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCosas[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCosas[random1].Play();
                }

                break;
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random1].Play();
                    tareas.Nueva(audiosImagenesLugares[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesLugares[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesLugares[random1].Play();
                }

                break;
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random1].Play();
                    tareas.Nueva(audiosImagenesOficios[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesOficios[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesOficios[random1].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Mirrors playSoundExploracionSupIzq for the upper right button, using random2 and queuing
    /// playSFXSupDer. Swapping indices between corner methods would make the sound differ from the
    /// sprite getImagenesExploracion put on that button.
    /// </summary>
    public void playSoundExploracionSupDer()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random2].Play();
                    tareas.Nueva(audiosImagenesAnimales[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true)
                {
                    // Picking the upper right item during a question records random2.
                    respuestaUsuario = random2;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimales[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimales[random2].Play();
                }

                break;
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random2].Play();
                    tareas.Nueva(audiosImagenesAcciones[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random2;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAcciones[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAcciones[random2].Play();
                }

                break;
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random2].Play();
                    tareas.Nueva(audiosImagenesCosas[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random2;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCosas[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCosas[random2].Play();
                }

                break;
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random2].Play();
                    tareas.Nueva(audiosImagenesLugares[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random2;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesLugares[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesLugares[random2].Play();
                }

                break;
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random2].Play();
                    tareas.Nueva(audiosImagenesOficios[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random2;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesOficios[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesOficios[random2].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Mirrors playSoundExploracionSupIzq for the lower left button, using random3 and queuing
    /// playSFXInfIzq.
    /// </summary>
    public void playSoundExploracionInfIzq()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random3].Play();
                    tareas.Nueva(audiosImagenesAnimales[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true)
                {
                    // Picking the lower left item during a question records random3.
                    respuestaUsuario = random3;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimales[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimales[random3].Play();
                }

                break;
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random3].Play();
                    tareas.Nueva(audiosImagenesAcciones[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random3;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAcciones[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAcciones[random3].Play();
                }

                break;
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random3].Play();
                    tareas.Nueva(audiosImagenesCosas[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random3;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCosas[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCosas[random3].Play();
                }

                break;
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random3].Play();
                    tareas.Nueva(audiosImagenesLugares[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random3;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesLugares[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesLugares[random3].Play();
                }

                break;
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random3].Play();
                    tareas.Nueva(audiosImagenesOficios[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random3;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesOficios[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesOficios[random3].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Mirrors playSoundExploracionSupIzq for the lower right button, using random4 and queuing
    /// playSFXInfDer.
    /// </summary>
    public void playSoundExploracionInfDer()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random4].Play();
                    tareas.Nueva(audiosImagenesAnimales[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true)
                {
                    // Picking the lower right item during a question records random4.
                    respuestaUsuario = random4;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimales[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimales[random4].Play();
                }

                break;
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random4].Play();
                    tareas.Nueva(audiosImagenesAcciones[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random4;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAcciones[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAcciones[random4].Play();
                }

                break;
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random4].Play();
                    tareas.Nueva(audiosImagenesCosas[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random4;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCosas[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCosas[random4].Play();
                }

                break;
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random4].Play();
                    tareas.Nueva(audiosImagenesLugares[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random4;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesLugares[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesLugares[random4].Play();
                }

                break;
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random4].Play();
                    tareas.Nueva(audiosImagenesOficios[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true)
                {
                    respuestaUsuario = random4;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesOficios[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesOficios[random4].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Queued callback for the upper left word: it points the channel at random1's sound effect and
    /// plays it without stopping the channel first, since the queued time already covers the word.
    /// It reads Categoria and random1 when it runs, not when it was queued, so it follows whichever
    /// round is current at that moment.
    /// </summary>
    public void playSFXSupIzq()
    {
        switch (Categoria)
        {
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random1].Play();
                break;
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random1].Play();
                break;
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random1].Play();
                break;
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random1].Play();
                break;
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random1].Play();
                break;
        }
    }

    /// <summary>
    /// Same as playSFXSupIzq for the upper right button, using random2.
    /// </summary>
    public void playSFXSupDer()
    {
        switch (Categoria)
        {
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random2].Play();
                break;
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random2].Play();
                break;
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random2].Play();
                break;
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random2].Play();
                break;
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random2].Play();
                break;
        }
    }

    /// <summary>
    /// Same as playSFXSupIzq for the lower left button, using random3.
    /// </summary>
    public void playSFXInfIzq()
    {
        switch (Categoria)
        {
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random3].Play();
                break;
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random3].Play();
                break;
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random3].Play();
                break;
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random3].Play();
                break;
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random3].Play();
                break;
        }
    }

    /// <summary>
    /// Same as playSFXSupIzq for the lower right button, using random4.
    /// </summary>
    public void playSFXInfDer()
    {
        switch (Categoria)
        {
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random4].Play();
                break;
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random4].Play();
                break;
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random4].Play();
                break;
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random4].Play();
                break;
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random4].Play();
                break;
        }
    }

    /// <summary>
    /// Empties ListaObjetos. Because getRandomNumbers only appends, the list must be emptied before
    /// each round for generarPregunta to draw from just the four visible indices.
    /// </summary>
    public void ClearLista()
    {
        ListaObjetos.Clear();
    }
}
