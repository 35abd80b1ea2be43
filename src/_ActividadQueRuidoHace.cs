/*
 * Runs a picture-and-sound quiz on a four-quadrant board. Each screen draws one of five categories
 * and four distinct item indices, shows the matching sprites on four buttons, and plays
 * spoken-word and sound-effect clips for them. Clicks on worldManager's four buttons all go to
 * actualizarPantalla. It deals up to four exploration screens, then a question screen that plays
 * an instruction followed by one item's sound effect as the clue. During a question the
 * playSoundExploracion methods record the picked item in respuestaUsuario, and the next click has
 * checkCorrecta compare it with respuestaCorrecta, allowing retries while intentos lasts.
 * Follow-up steps are queued through tareas.Nueva with delays built from clip lengths; these are
 * re-enabling the buttons, chaining a sound effect after a word, and dealing the next screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class _ActividadQueRuidoHace : MonoBehaviour
{
    /// <summary>
    /// Provides the four board buttons whose clicks drive the activity, their HoverMouse
    /// components, the per-category intro clips in AudiosIntroActividadPalabras, and the
    /// setBotonesActive and desactivarBotones calls used around each delay. It must be assigned
    /// before the component is enabled, because OnEnable reaches it within its first calls.
    /// </summary>
    public WorldManager worldManager;

    //Sonidos -- Audios
    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    /// <summary>
    /// Set in respuestaCorrectaSound to the sound-effect source of the current question's correct
    /// item. Within this class it is only read right after being set, to point the audio channel at
    /// that source.
    /// </summary>
    public AudioSource AudioRespuestaCorrecta;

    //Random Values
    [Header("Numeros Random")]
    public int random1;
    /// <summary>
    /// random1 through random4 hold the item indices shown in the top-left, top-right, bottom-left
    /// and bottom-right quadrants. The getRandom chain keeps the four pairwise distinct and inside
    /// the current category's range. Each sprite, word clip and sound-effect lookup for a quadrant
    /// uses the matching field.
    /// </summary>
    [Header("Numeros Random")]
    public int random2;
    [Header("Numeros Random")]
    public int random3;
    [Header("Numeros Random")]
    public int random4;
    public int randomsuma;
    /// <summary>
    /// Filled with random1, random2, random3 and random4 in that order by the getRandom chain,
    /// which only appends. actualizarPantalla clears it before each deal, so it holds exactly the
    /// four on-screen indices when generarPregunta draws the answer. A deal reached another way
    /// must empty it first with ClearLista, or older indices stay in the pool.
    /// </summary>
    public List<int> ListaObjetos;

    //Booleans
    public bool Preguntando;

    //Contador de clicks
    public int numeroActualizaciones;

    /// <summary>
    /// An item index, not a quadrant, drawn by generarPregunta from ListaObjetos. Because the four
    /// shown indices are distinct, matching it identifies exactly one quadrant.
    /// </summary>
    public int respuestaCorrecta;
    /// <summary>
    /// Item index of the quadrant last triggered while Preguntando is true, written by the
    /// playSoundExploracion methods. It is not reset between questions, so checkCorrecta compares
    /// whatever value was written most recently.
    /// </summary>
    public int respuestaUsuario;

    /// <summary>
    /// Retries left on the current question. It is set to 3 on enable and on each deal, and each
    /// wrong answer lowers it while it is positive. That allows four wrong answers in total: misses
    /// leave 2, 1 and 0, and the fourth miss ends the question.
    /// </summary>
    public int intentos;
    /// <summary>
    /// Extra whole seconds added to clip lengths before worldManager.setBotonesActive is queued; a
    /// 2.5 s intro with tiempoEspera 1 gives a 3.5 s delay.
    /// </summary>
    public int tiempoEspera;

    //Categorias
    public int Categoria;

    //Imagenes Categoria Animales
    [Header("Assets Animales")]
    //imagenes    
    public Sprite[] imagenesAnimales;

    //Audios
    public AudioSource[] audiosImagenesAnimales;

    /// <summary>
    /// Each category has three parallel arrays of sprites, spoken-word sources and sound-effect
    /// sources, all read with the same item index. Animales indices are drawn from Range(0, 23),
    /// that is 0 to 22, so each of these three arrays needs at least 23 entries.
    /// </summary>
    public AudioSource[] SfxImagenesAnimales;

    //Imagenes Categoria Acciones
    [Header("Assets Acciones")]
    //imagenes    
    public Sprite[] imagenesAcciones;

    //Audios
    public AudioSource[] audiosImagenesAcciones;

    /// <summary>
    /// Acciones indices come from Range(0, 22), so its sprite, word and sound-effect arrays each
    /// need at least 22 entries.
    /// </summary>
    public AudioSource[] SfxImagenesAcciones;

    //Imagen Categoria Cosas
    [Header("Assets Cosas")]
    //imagenes    
    public Sprite[] imagenesCosas;

    //Audios
    public AudioSource[] audiosImagenesCosas;

    /// <summary>
    /// Cosas indices come from Range(0, 35), so each of its three arrays needs at least 35 entries.
    /// </summary>
    public AudioSource[] SfxImagenesCosas;

    //Imagen Categoria Lugares
    [Header("Assets Lugares")]
    //imagenes    
    public Sprite[] imagenesLugares;

    //Audios
    public AudioSource[] audiosImagenesLugares;

    /// <summary>
    /// Lugares indices come from Range(0, 14), so each of its three arrays needs at least 14
    /// entries.
    /// </summary>
    public AudioSource[] SfxImagenesLugares;

    //Imagen Categoria Oficios
    [Header("Assets Oficios")]
    //imagenes    
    public Sprite[] imagenesOficios;

    //Audios
    public AudioSource[] audiosImagenesOficios;

    /// <summary>
    /// Oficios indices come from Range(0, 15), so each of its three arrays needs at least 15
    /// entries.
    /// </summary>
    public AudioSource[] SfxImagenesOficios;

    /// <summary>
    /// Instruction clips are indexed by Categoria, so at least five are needed. generarPregunta
    /// plays the one for the current category, and respuestaCorrectaSound uses its length to delay
    /// the clue.
    /// </summary>
    [Header("Audios Instrucciones")]
    //Audios Instrucciones
    public AudioSource[] audiosInstruccionesPreguntas;
    /// <summary>
    /// Praise clips chosen with Random.Range(0, 4) in checkCorrecta; indices 0 to 3 are used, so at
    /// least four entries are needed.
    /// </summary>
    public AudioSource[] audiosCorrecto;
    /// <summary>
    /// Index 0 is the clip for the final miss that ends a question. Indices 1 and 2 are the retry
    /// clips drawn by Random.Range(1, 3), so at least three entries are needed.
    /// </summary>
    public AudioSource[] audiosIncorrecto;

 
    /// <summary>
    /// These four RawImages are hidden in OnEnable; nothing else in this class touches them.
    /// </summary>
    [Header("Imagenes UI")]
    //UI Logic
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;

    //UI Botones
    public Button BotonArribaIzquierda;
    /// <summary>
    /// The Image sprites of these four buttons show the items: top-left random1, top-right random2,
    /// bottom-left random3, bottom-right random4. Click listeners are attached to worldManager's
    /// button fields, not to these.
    /// </summary>
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;

    /// <summary>
    /// Resets the activity each time the component is enabled. It hides the images, clears the mode
    /// flag and screen counter, and deals the first exploration screen before subscribing to
    /// clicks. The category drawn by getCategoria here is replaced by the one drawn inside
    /// actualizarPantalla.
    /// </summary>
    private void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;
        getCategoria();
        // Must be false before the call below, or actualizarPantalla would send the first call to
        // checkCorrecta instead of dealing a screen.
        Preguntando = false;
        numeroActualizaciones = 0;
        // With the counter at 0, this deal raises it to 1 inside getImagenesExploracion. This
        // screen is therefore the first of the four exploration screens before a question.
        actualizarPantalla();
        // Listeners are attached only after the first deal. From here on, deals and answer checks
        // come from these four clicks or from tasks queued in checkCorrecta.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);
        intentos = 3;
    }

    /// <summary>
    /// Removes exactly the four listeners added in OnEnable. UnityEvent.AddListener does not skip
    /// duplicates, so without this each re-enable would add one more actualizarPantalla call per
    /// click. Queued tareas entries and playing audio are left as they are.
    /// </summary>
    private void OnDisable()
    {
        worldManager.BotonSuperiorIzquierda.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.RemoveListener(actualizarPantalla);
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Picks one of five asset sets: 0 Animales, 1 Acciones, 2 Cosas, 3 Lugares, 4 Oficios, as the
    /// case comments label them. Random.Range with int arguments excludes the maximum, so the
    /// result is 0 to 4 and this draw never reaches the default branch of a switch on Categoria.
    /// </summary>
    private void getCategoria()
    {
        Categoria = UnityEngine.Random.Range(0, 5);
    }

    /// <summary>
    /// Start of a chain: it picks random1 for the current category and appends it to ListaObjetos.
    /// getRandom2, getRandom3 and getRandom4 then each draw the next index and call the next, so
    /// one call appends four distinct values. The only thing that differs between cases is the
    /// exclusive upper bound, the category's item count.
    /// </summary>
    private void getRandomNumbers()
    {
        switch (Categoria)
        {
            // A Categoria outside 0 to 4 appends nothing and leaves random1 to random4 unchanged;
            // a question built afterwards would find ListaObjetos empty.
            default:
                break;

            //Animals
            case 0:
                //23 objetos en el paquete
                random1 = UnityEngine.Random.Range(0, 23);
                // Appended before the chain continues, so ListaObjetos ends up in quadrant order,
                // random1 first.
                ListaObjetos.Add(random1);
                getRandom2();
                break;

            //Acciones
            case 1:
                random1 = UnityEngine.Random.Range(0, 22);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            //Cosas
            case 2:
                random1 = UnityEngine.Random.Range(0, 35);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            //Lugares
            case 3:
                random1 = UnityEngine.Random.Range(0, 14);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            //Oficios
            case 4:
                random1 = UnityEngine.Random.Range(0, 15);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
        }
    }

    /// <summary>
    /// Rejection sampling: random2 is redrawn until it differs from random1. With N items each draw
    /// collides with probability 1/N, for example 1/14 for Lugares, so retries are rare. The loop
    /// could not end for a range with a single value, so every category bound must stay at least 4
    /// for the whole chain.
    /// </summary>
    private void getRandom2()
    {
        switch (Categoria)
        {
            default:
                break;

            //Animals
            case 0:
                //23 objetos en el paquete
                random2 = UnityEngine.Random.Range(0, 23);
                // random1 is fixed by the time this runs, because getRandomNumbers sets it before
                // calling here.
                while (random2 == random1)
                {
                    random2 = UnityEngine.Random.Range(0, 23);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;

            //Acciones
            case 1:
                random2 = UnityEngine.Random.Range(0, 22);
                while (random2 == random1)
                {
                    random2 = UnityEngine.Random.Range(0, 22);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            //Cosas
            case 2:
                random2 = UnityEngine.Random.Range(0, 35);
                while (random2 == random1)
                {
                    random2 = UnityEngine.Random.Range(0, 35);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            //Lugares
            case 3:
                random2 = UnityEngine.Random.Range(0, 14);
                while (random2 == random1)
                {
                    random2 = UnityEngine.Random.Range(0, 14);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            //Oficios
            case 4:
                random2 = UnityEngine.Random.Range(0, 15);
                while (random2 == random1)
                {
                    random2 = UnityEngine.Random.Range(0, 15);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
        }
    }

    /// <summary>
    /// Same loop, now rejecting both earlier picks; with Lugares' 14 items a draw is rejected with
    /// probability 2/14.
    /// </summary>
    private void getRandom3()
    {
        switch (Categoria)
        {
            default:
                break;

            //Animals
            case 0:
                //23 objetos en el paquete
                random3 = UnityEngine.Random.Range(0, 23);
                // Both comparisons are needed because random1 and random2 already differ, and
                // random3 must avoid each of them.
                while (random3 == random1 || random3 == random2)
                {
                    random3 = UnityEngine.Random.Range(0, 23);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;

            //Acciones
            case 1:
                random3 = UnityEngine.Random.Range(0, 22);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = UnityEngine.Random.Range(0, 22);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            //Cosas
            case 2:
                random3 = UnityEngine.Random.Range(0, 35);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = UnityEngine.Random.Range(0, 35);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            //Lugares
            case 3:
                random3 = UnityEngine.Random.Range(0, 14);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = UnityEngine.Random.Range(0, 14);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            //Oficios
            case 4:
                random3 = UnityEngine.Random.Range(0, 15);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = UnityEngine.Random.Range(0, 15);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
        }

    }

    /// <summary>
    /// Last link of the chain: it rejects any value equal to one of the three earlier picks, with a
    /// 3/N chance per draw (3/15 for Oficios), and calls nothing further.
    /// </summary>
    private void getRandom4()
    {
        switch (Categoria)
        {
            default:
                break;

            //Animals
            case 0:
                //23 objetos en el paquete
                random4 = UnityEngine.Random.Range(0, 23);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = UnityEngine.Random.Range(0, 23);
                }
                // After this append ListaObjetos holds four distinct indices for this screen,
                // provided it was empty when getRandomNumbers started.
                ListaObjetos.Add(random4);
                break;

            //Acciones
            case 1:
                random4 = UnityEngine.Random.Range(0, 22);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = UnityEngine.Random.Range(0, 22);
                }
                ListaObjetos.Add(random4);
                break;
            //Cosas
            case 2:
                random4 = UnityEngine.Random.Range(0, 35);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = UnityEngine.Random.Range(0, 35);
                }
                ListaObjetos.Add(random4);
                break;
            //Lugares
            case 3:
                random4 = UnityEngine.Random.Range(0, 14);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = UnityEngine.Random.Range(0, 14);
                }
                ListaObjetos.Add(random4);
                break;
            //Oficios
            case 4:
                random4 = UnityEngine.Random.Range(0, 15);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = UnityEngine.Random.Range(0, 15);
                }
                ListaObjetos.Add(random4);
                break;
        }
    }

    /// <summary>
    /// Single handler for all four board clicks and for the deals queued by checkCorrecta. It
    /// silences the hover channel, then branches on Preguntando. False means a new screen is dealt:
    /// indices are cleared, intentos returns to 3 and a new category is drawn. True means the click
    /// is an answer, judged by checkCorrecta.
    /// </summary>
    void actualizarPantalla()
    {
        // Stop acts only on the AudioSource held in currentAudio. A source started after
        // currentAudio was pointed elsewhere keeps playing.
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        if (!Preguntando)
        {
            // Must precede the deal because the getRandom chain only appends. An empty start
            // leaves exactly the four on-screen indices for generarPregunta.
            ListaObjetos.Clear();
            intentos = 3;
            // A new category is drawn on every deal, so successive exploration screens and the
            // question screen can each use a different category.
            getCategoria();
            getImagenesExploracion();
            Debug.Log("Exploracion");
        }
        else if (Preguntando)
        {
            Debug.Log("Preguntando true");
            // Preguntando is true only after a question screen has been dealt, so this path judges
            // the respuestaUsuario recorded since then.
            checkCorrecta();
        }
    }

    /// <summary>
    /// Deals one screen for the current Categoria and counts it in numeroActualizaciones. Calls 1
    /// to 4 since the last reset give exploration screens, where the category intro plays. On the
    /// fifth call Preguntando turns on and a question is built instead. Both branches need
    /// Preguntando false on entry, so a call made while a question is open only clears the task
    /// list and raises the counter.
    /// </summary>
    public void getImagenesExploracion()
    {
        // The shared tareas list is emptied before this screen queues its own entries through
        // tareas.Nueva.
        tareas.listaTareas.Clear();
        // Raised before the checks below: counting from 0 after a reset, the first deal sees 1 and
        // the fifth sees 5, the first value above 4.
        numeroActualizaciones++;

        switch (Categoria)
        {
            default:
                break;

            //Imagenes Categoria Animales
            case 0:
                //Audio de introduccion para explorar imagenes
                if (numeroActualizaciones <= 4 && !Preguntando)
                {
                    // HoverMouse is turned off on the board buttons while the intro plays. The
                    // board stays that way until the setBotonesActive task queued below runs.
                    desactivarBotones();
                    // Kept false because this is an exploration screen; the next click deals
                    // another screen instead of checking an answer.
                    Preguntando = false;
                    // Must run before the sprite assignments below, which read random1 to random4.
                    getRandomNumbers();
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    // Each case uses its own category number as the index into
                    // AudiosIntroActividadPalabras, so that array needs at least five clips.
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                    CanalAudioHover.isPlaying = true;
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[0].Play();
                    // The buttons come back after the intro plus tiempoEspera; a 4 s intro with
                    // tiempoEspera 2 gives 6 s.
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[0].clip.length + tiempoEspera, worldManager.setBotonesActive); ;
                    // These sprites use the same indices as the playSoundExploracion and playSFX
                    // methods, so each quadrant's image, word and sound effect refer to one item.
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
                }
                //Audio de preguntar por un animal en la pantalla
                if (numeroActualizaciones > 4 && !Preguntando)
                {
                    desactivarBotones();
                    // Set before generarPregunta, so actualizarPantalla routes the next board
                    // click to checkCorrecta.
                    Preguntando = true;
                    // actualizarPantalla has just cleared ListaObjetos, so after this call it
                    // holds exactly the four indices that generarPregunta chooses from.
                    getRandomNumbers();
                    // Plays the instruction, picks respuestaCorrecta, schedules the clue and the
                    // buttons' return, and already sets these four sprites. The assignments that
                    // follow write the same values again.
                    generarPregunta();
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
                }
                break;

            //Imagenes Acciones
            case 1:
                //Audio de introduccion para explorar imagenes
                if (numeroActualizaciones <= 4 && !Preguntando)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    // Category 1 uses intro clip 1; the rest of this case follows case 0 with the
                    // Acciones arrays.
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                    CanalAudioHover.isPlaying = true;
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[1].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[1].clip.length + tiempoEspera, worldManager.setBotonesActive); ;
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAcciones[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAcciones[random4];
                }
                if (numeroActualizaciones > 4 && !Preguntando)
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

            //Imagenes Cosas
            case 2:
                //Audio de introduccion para explorar imagenes
                if (numeroActualizaciones <= 4 && !Preguntando)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    // Category 2 uses intro clip 2 and the Cosas arrays, with indices below 35.
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                    CanalAudioHover.isPlaying = true;
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[2].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[2].clip.length + tiempoEspera, worldManager.setBotonesActive); ;
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCosas[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCosas[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCosas[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCosas[random4];
                }
                if (numeroActualizaciones > 4 && !Preguntando)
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

            //Imagenes Lugares
            case 3:
                //Audio de introduccion para explorar imagenes
                if (numeroActualizaciones <= 4 && !Preguntando)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    // Category 3 uses intro clip 3 and the Lugares arrays, with indices below 14.
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                    CanalAudioHover.isPlaying = true;
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[3].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[3].clip.length + tiempoEspera, worldManager.setBotonesActive); ;
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesLugares[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesLugares[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesLugares[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesLugares[random4];
                }
                if (numeroActualizaciones > 4 && !Preguntando)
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

            //Imagenes Oficios
            case 4:
                //Audio de introduccion para explorar imagenes
                if (numeroActualizaciones <= 4 && !Preguntando)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    // Category 4 uses intro clip 4 and the Oficios arrays, with indices below 15.
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                    CanalAudioHover.isPlaying = true;
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                    CanalAudioHover.isPlaying = true;
                    worldManager.AudiosIntroActividadPalabras[4].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadPalabras[4].clip.length + tiempoEspera, worldManager.setBotonesActive); ;
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesOficios[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesOficios[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesOficios[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesOficios[random4];
                }
                if (numeroActualizaciones > 4 && !Preguntando)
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
    /// Builds the question. It points the channel at the category's instruction and plays it, draws
    /// respuestaCorrecta uniformly from ListaObjetos, then hands off to respuestaCorrectaSound.
    /// Random.Range(0, Count) excludes Count, so four entries give a position of 0 to 3. An empty
    /// list gives Range(0, 0), which returns 0, and the indexer then throws.
    /// </summary>
    void generarPregunta()
    {
        CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[Categoria];
        audiosInstruccionesPreguntas[Categoria].Play();
        // The stored value is an item index. If ListaObjetos is [7, 2, 19, 11] and the draw is 2,
        // respuestaCorrecta is 19, the bottom-left item.
        respuestaCorrecta = ListaObjetos[UnityEngine.Random.Range(0, ListaObjetos.Count)];
        respuestaCorrectaSound();
    }

    /// <summary>
    /// Plays the correct item's sound effect as the clue, timed to start when the instruction ends.
    /// It queues the buttons' return once both clips have played plus tiempoEspera. A 3 s
    /// instruction, a 2 s clue and tiempoEspera 1 give PlayDelayed(3) and a task after 6 s.
    /// </summary>
    public void respuestaCorrectaSound()
    {
        switch (Categoria)
        {
            default:
                break;

            //Imagenes Categoria Animales
            case 0:
                // HoverMouse stays disabled on all four board buttons until the setBotonesActive
                // task queued at the end of this case runs.
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
                // The channel ends up pointing at the clue source, so a later Stop on the channel
                // acts on the clue and not on the instruction source.
                CanalAudioHover.currentAudio = SfxImagenesAnimales[respuestaCorrecta];
                // PlayDelayed takes seconds, so the clue starts as the instruction clip ends, both
                // being started in the same frame.
                SfxImagenesAnimales[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = SfxImagenesAnimales[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                // The delay sums both clip lengths and tiempoEspera because the clue starts only
                // after the instruction.
                tareas.Nueva(SfxImagenesAnimales[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;

            // Same sequence with the Acciones arrays; respuestaCorrecta comes from a Range(0, 22)
            // draw, so it is within their bounds.
            case 1:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAcciones[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAcciones[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAcciones[random4];
                CanalAudioHover.currentAudio = SfxImagenesAcciones[respuestaCorrecta];
                SfxImagenesAcciones[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = SfxImagenesAcciones[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(SfxImagenesAcciones[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;

            // Same sequence with the Cosas arrays and instruction clip 2.
            case 2:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCosas[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCosas[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCosas[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCosas[random4];
                CanalAudioHover.currentAudio = SfxImagenesCosas[respuestaCorrecta];
                SfxImagenesCosas[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = SfxImagenesCosas[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(SfxImagenesCosas[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;

            // Same sequence with the Lugares arrays and instruction clip 3.
            case 3:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesLugares[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesLugares[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesLugares[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesLugares[random4];
                CanalAudioHover.currentAudio = SfxImagenesLugares[respuestaCorrecta];
                SfxImagenesLugares[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = SfxImagenesLugares[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(SfxImagenesLugares[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;

            // Same sequence with the Oficios arrays and instruction clip 4.
            case 4:
                desactivarBotones();
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesOficios[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesOficios[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesOficios[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesOficios[random4];
                CanalAudioHover.currentAudio = SfxImagenesOficios[respuestaCorrecta];
                SfxImagenesOficios[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[Categoria].clip.length);
                AudioRespuestaCorrecta = SfxImagenesOficios[respuestaCorrecta];
                CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
                tareas.Nueva(SfxImagenesOficios[respuestaCorrecta].clip.length + audiosInstruccionesPreguntas[Categoria].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;

        }
    }

    /// <summary>
    /// Disables only the HoverMouse component on each of worldManager's four board buttons. The
    /// Button components and their click listeners are left as they are.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

    /// <summary>
    /// Judges the pick when a board click arrives during a question. Both disable calls run and the
    /// task list is emptied first. Then exactly one outcome applies: a match, a miss with retries
    /// left, or a miss with none left. The match branch sets intentos to 0, but both miss branches
    /// first require a mismatch, so neither runs after a match.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        // Emptied before any of the outcome tasks below are queued.
        tareas.listaTareas.Clear();
        // A match ends the question. Preguntando and the counter are reset, so the queued
        // actualizarPantalla deals a new exploration screen that counts as screen 1.
        if (respuestaCorrecta == respuestaUsuario)
        {
            Preguntando = false;
            numeroActualizaciones = 0;
            CanalAudioHover.currentAudio.Stop();
            // Random.Range(0, 4) yields 0 to 3, choosing one of four praise clips.
            int indiceCorrecto = UnityEngine.Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            intentos = 0;
            // actualizarPantalla is queued for the end of the praise clip, and setBotonesActive
            // for one second later.
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla); ;
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }
        // On a miss with retries left, the question stays open with Preguntando still true, so the
        // next click is judged against the same respuestaCorrecta. Starting from 3, misses leave
        // 2, 1 and 0, and a fourth miss falls to the branch below.
        if(respuestaCorrecta != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            // Random.Range(1, 3) yields 1 or 2, which keeps index 0 for the final miss.
            int indiceIncorrecto = UnityEngine.Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            intentos--;
            // Only the buttons are restored here; no new screen is dealt.
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1, worldManager.setBotonesActive);
        }
        // Out of tries: the failure clip plays and the question ends.
        else if(respuestaCorrecta != respuestaUsuario && intentos <= 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
            // Both are reset so the queued actualizarPantalla deals a new exploration screen. That
            // call also restores intentos to 3, since Preguntando is false by then.
            Preguntando = false;
            numeroActualizaciones = 0;
            tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla); ;
            tareas.Nueva(audiosIncorrecto[0].clip.length + 1, worldManager.setBotonesActive);
        }
    }

    /// <summary>
    /// Top-left quadrant handler, reading random1. On an exploration screen it plays the item's
    /// spoken word and queues playSFXSupIzq for when the word ends, so the word is followed by the
    /// sound effect. On a question screen it plays only the word and records random1 as
    /// respuestaUsuario. That record must be made before the answer click reaches checkCorrecta.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        // The tareas list is emptied on every call in both modes, including on question screens
        // where nothing new is queued.
        tareas.listaTareas.Clear();

        switch (Categoria)
        {
            default:
                break;

            //Imagenes Categoria Animales
            case 0:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    // The previous source has just been stopped, and the channel is pointed at
                    // this word clip so that the next Stop on the channel targets it.
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random1].Play();
                    // The delay equals the word clip's length; a 1.2 s word puts the sound effect
                    // at 1.2 s.
                    tareas.Nueva(audiosImagenesAnimales[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando)
                {
                    // Records the item index, not the quadrant, because checkCorrecta compares it
                    // with respuestaCorrecta.
                    respuestaUsuario = random1;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random1].Play();
                }
                break;

            // Same handling as case 0, using the Acciones word clips.
            case 1:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random1].Play();
                    tareas.Nueva(audiosImagenesAcciones[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random1;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random1].Play();
                }
                break;

            case 2:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random1].Play();
                    tareas.Nueva(audiosImagenesCosas[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando)
                {
                    // Records random1 from the Cosas set for checkCorrecta.
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random1].Play();
                }
                break;

            case 3:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random1].Play();
                    tareas.Nueva(audiosImagenesLugares[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random1;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random1].Play();
                }
                break;

            case 4:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random1].Play();
                    tareas.Nueva(audiosImagenesOficios[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random1;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random1].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Top-right counterpart of playSoundExploracionSupIzq. It reads random2 and chains
    /// playSFXSupDer; the two modes and the recording of respuestaUsuario work the same way.
    /// </summary>
    public void playSoundExploracionSupDer()
    {
        tareas.listaTareas.Clear();

        switch (Categoria)
        {
            default:
                break;

            //Imagenes Categoria Animales
            case 0:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random2].Play();
                    // playSFXSupDer runs when this word clip ends, still reading random2.
                    tareas.Nueva(audiosImagenesAnimales[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando)
                {
                    // Records random2, the top-right item's index.
                    respuestaUsuario = random2;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random2].Play();
                }
                break;

            case 1:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random2].Play();
                    tareas.Nueva(audiosImagenesAcciones[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random2;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random2].Play();
                }
                break;

            case 2:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random2].Play();
                    tareas.Nueva(audiosImagenesCosas[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random2;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random2].Play();
                }
                break;

            case 3:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random2].Play();
                    tareas.Nueva(audiosImagenesLugares[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random2;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random2].Play();
                }
                break;

            case 4:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random2].Play();
                    tareas.Nueva(audiosImagenesOficios[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random2;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random2].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Bottom-left counterpart, reading random3 and chaining playSFXInfIzq. On a question screen it
    /// records random3 as the pick.
    /// </summary>
    public void playSoundExploracionInfIzq()
    {
        tareas.listaTareas.Clear();

        switch (Categoria)
        {
            default:
                break;

            //Imagenes Categoria Animales
            case 0:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random3].Play();
                    // playSFXInfIzq runs when this word clip ends.
                    tareas.Nueva(audiosImagenesAnimales[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando)
                {
                    // Records random3, the bottom-left item's index.
                    respuestaUsuario = random3;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random3].Play();
                }
                break;

            case 1:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random3].Play();
                    tareas.Nueva(audiosImagenesAcciones[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random3;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random3].Play();
                }
                break;

            case 2:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random3].Play();
                    tareas.Nueva(audiosImagenesCosas[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random3;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random3].Play();
                }
                break;

            case 3:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random3].Play();
                    tareas.Nueva(audiosImagenesLugares[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random3;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random3].Play();
                }
                break;

            case 4:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random3].Play();
                    tareas.Nueva(audiosImagenesOficios[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random3;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random3].Play();
                }
                break;

        }
    }

    /// <summary>
    /// Bottom-right counterpart, reading random4 and chaining playSFXInfDer. On a question screen
    /// it records random4 as the pick.
    /// </summary>
    public void playSoundExploracionInfDer()
    {
        tareas.listaTareas.Clear();

        switch (Categoria)
        {
            default:
                break;

            //Imagenes Categoria Animales
            case 0:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random4].Play();
                    // playSFXInfDer runs when this word clip ends.
                    tareas.Nueva(audiosImagenesAnimales[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando)
                {
                    // Records random4, the bottom-right item's index.
                    respuestaUsuario = random4;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimales[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimales[random4].Play();
                }
                break;

            case 1:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random4].Play();
                    tareas.Nueva(audiosImagenesAcciones[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random4;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAcciones[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAcciones[random4].Play();
                }
                break;

            case 2:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random4].Play();
                    tareas.Nueva(audiosImagenesCosas[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random4;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCosas[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCosas[random4].Play();
                }
                break;

            case 3:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random4].Play();
                    tareas.Nueva(audiosImagenesLugares[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random4;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesLugares[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesLugares[random4].Play();
                }
                break;

            case 4:
                if (!Preguntando)
                {
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random4].Play();
                    tareas.Nueva(audiosImagenesOficios[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando)
                {
                    respuestaUsuario = random4;
                    // asignado al canal de audio
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesOficios[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesOficios[random4].Play();
                }
                break;

        }
    }

    //SFX methods

    public void playSFXSupIzq()
    {
        // Runs from the task queued by playSoundExploracionSupIzq on exploration screens and plays
        // the top-left item's sound effect. Unlike the playSoundExploracion methods it doesn't
        // call Stop first; it is queued for the moment the word clip ends.
        switch (Categoria)
        {
            default:
                break;

            //Categoria Animales
            case 0:
                CanalAudioHover.isPlaying = false;
                // random1 is read when the task runs, not when it was queued; it changes only when
                // a new screen is dealt.
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random1].Play();
                break;

            //Categoria Acciones
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random1].Play();
                break;

            //Categoria Cosas
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random1].Play();
                break;

            //Categoria Lugares
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random1].Play();
                break;

            //Categoria Oficios
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random1].Play();
                break;

        }
    }

    public void playSFXSupDer()
    {
        // Top-right sound effect, queued by playSoundExploracionSupDer; it reads random2 when the
        // task runs.
        switch (Categoria)
        {
            default:
                break;

            //Categoria Animales
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random2].Play();
                break;

            //Categoria Acciones
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random2].Play();
                break;

            //Categoria Cosas
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random2].Play();
                break;

            //Categoria Lugares
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random2].Play();
                break;

            //Categoria Oficios
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random2].Play();
                break;

        }
    }

    public void playSFXInfIzq()
    {
        // Bottom-left sound effect, queued by playSoundExploracionInfIzq; it reads random3 when
        // the task runs.
        switch (Categoria)
        {
            default:
                break;

            //Categoria Animales
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random3].Play();
                break;

            //Categoria Acciones
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random3].Play();
                break;

            //Categoria Cosas
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random3].Play();
                break;

            //Categoria Lugares
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random3].Play();
                break;

            //Categoria Oficios
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random3].Play();
                break;

        }
    }

    public void playSFXInfDer()
    {
        // Bottom-right sound effect, queued by playSoundExploracionInfDer; it reads random4 when
        // the task runs.
        switch (Categoria)
        {
            default:
                break;

            //Categoria Animales
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimales[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimales[random4].Play();
                break;

            //Categoria Acciones
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAcciones[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAcciones[random4].Play();
                break;

            //Categoria Cosas
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCosas[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCosas[random4].Play();
                break;

            //Categoria Lugares
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesLugares[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesLugares[random4].Play();
                break;

            //Categoria Oficios
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesOficios[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesOficios[random4].Play();
                break;

        }
    }

    /// <summary>
    /// Public way to empty ListaObjetos. Use it before dealing through getImagenesExploracion
    /// directly, since the getRandom chain only appends.
    /// </summary>
    public void ClearLista()
    {
        ListaObjetos.Clear();
    }
}
