/*
 * Runs a picture quiz on four quadrant buttons. It first shows four exploration screens, each with
 * four different pictures from one of seven categories, their spoken names and effect sounds. It
 * then swaps one quadrant for a picture from another category, plays that picture's name clip, and
 * checks the user's pick against its index. actualizarPantalla is the single click handler for all
 * four worldManager buttons. While Preguntando is false it draws a new category and calls
 * getImagenesExploracion; once numeroActualizaciones passes four it builds the question through
 * generarPregunta, and later clicks go to checkCorrecta. The sprite setters and every sound player
 * read shared state (Categoria, random1 to random4, categoriaPregunta, randomCuadrante,
 * respuestaCorrecta), so that state must be drawn before they run. Follow-up steps are registered
 * with tareas.Nueva using clip lengths, and a correct answer or a fourth wrong one returns to
 * exploration with the counter at zero.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



/// <summary>
/// Expects its inspector references to be wired before it is enabled. These are worldManager with
/// its four buttons, CanalAudioHover with a currentAudio already assigned, the four quadrant
/// buttons with Image components, and per-category arrays long enough for the indices drawn from
/// tamanoCategorias.
/// </summary>
public class _ActividadesCategorias : MonoBehaviour
{
    /// <summary>
    /// Supplies the four buttons whose onClick events call actualizarPantalla and whose HoverMouse
    /// components desactivarBotones turns off. It also supplies setBotonesActive, which this class
    /// hands to tareas.Nueva after instructions and feedback, and desactivarBotones, which
    /// checkCorrecta calls directly.
    /// </summary>
    public WorldManager worldManager;

    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;
    [Header("Numeros Random")]
    public int random1;
    [Header("Numeros Random")]
    public int random2;
    [Header("Numeros Random")]
    public int random3;
    [Header("Numeros Random")]
    public int random4;

    /// <summary>
    /// Quadrant, 0 to 3 in the same order as random1 to random4, whose picture generarPregunta
    /// replaced with one from categoriaPregunta. Each playSoundExploracion method compares it with
    /// its own quadrant number to tell the swapped picture from the other three.
    /// </summary>
    public int randomCuadrante;

    /// <summary>
    /// Category the swapped picture and its spoken name come from; generarPregunta keeps it
    /// different from Categoria. For example, with Categoria 3 and categoriaPregunta 5, three
    /// quadrants show imagenesCocina sprites and one shows imagenesInstrumentos at that quadrant's
    /// index.
    /// </summary>
    public int categoriaPregunta;

    // Pictures in each category, 0 to 6: the bounds getRandomNumbers draws from.
    int[] tamanoCategorias = { 12, 6, 5, 8, 5, 12, 8 };

    /// <summary>
    /// getRandomNumbers appends each index as it is drawn, four per draw in quadrant order.
    /// actualizarPantalla clears the list before each exploration refresh, and such a refresh draws
    /// exactly once, either for a screen or for the question. After any refresh the list therefore
    /// holds the four current indices.
    /// </summary>
    public List<int> ListaObjetos;

    /// <summary>
    /// Mode flag: false while pictures are explored, true while the question waits for an answer.
    /// actualizarPantalla routes clicks by it. The playSoundExploracion methods use it to choose
    /// between name-then-effect playback and recording an answer.
    /// </summary>
    public bool Preguntando;

    /// <summary>
    /// Counts exploration refreshes since the last reset. OnEnable, a correct answer and running
    /// out of attempts set it to 0, and each getImagenesExploracion call adds one. Calls 1 to 4
    /// show new pictures; call 5 starts the question.
    /// </summary>
    public int numeroActualizaciones;

    /// <summary>
    /// Index of the swapped picture in categoriaPregunta's arrays, copied from the random value of
    /// quadrant randomCuadrante. The four indices of a draw are distinct, so no other quadrant
    /// carries this same index.
    /// </summary>
    public int respuestaCorrecta;

    /// <summary>
    /// Picture index the playSoundExploracion methods record during a question. checkCorrecta
    /// compares it with respuestaCorrecta by value alone, with no category involved.
    /// </summary>
    public int respuestaUsuario;

    /// <summary>
    /// Wrong answers still allowed before the round resets. The exploration branch of
    /// actualizarPantalla sets it to 3, and each wrong answer made while it is above zero costs
    /// one. Wrong answers take it from 3 to 2, 2 to 1 and 1 to 0, and the fourth wrong answer, seen
    /// at 0, ends the question.
    /// </summary>
    public int intentos;

    /// <summary>
    /// Extra delay added to a clip length (AudioClip.length is in seconds) when
    /// worldManager.setBotonesActive is registered with tareas.Nueva. It is not added when the
    /// registered step is another sound or a refresh.
    /// </summary>
    public int tiempoEspera;
    


    //0 animales domesticos
    //1 animales salvajes
    //2 objetos bano
    //3 objetos cocina
    //4 objetos ferreteria
    //5 objetos music
    //6 medios transporte

    public int Categoria;

   public Sprite[][] testArray;

    /// <summary>
    /// Each category has three parallel arrays (sprites, name clips, effect clips) read with the
    /// same picture index. Each array must hold at least as many entries as the category's
    /// tamanoCategorias value, because indices run up to that value minus one. Here that is 12
    /// entries, indices 0 to 11.
    /// </summary>
    [Header("Assets Animales Domesticos")]
    //Assets categorias
    public Sprite[] imagenesAnimalesDomesticos;
    /// <summary>
    /// Name clips: played first when a quadrant of this category is explored, and by sonidoPregunta
    /// when this category is categoriaPregunta.
    /// </summary>
    public AudioSource[] audiosImagenesAnimalesDomesticos;
    /// <summary>
    /// Effect clips. In exploration one plays after the name clip. During a question one plays
    /// immediately for a non-swapped quadrant, and through getSonidoPreguntaSupIzq for the swapped
    /// one.
    /// </summary>
    public AudioSource[] SfxImagenesAnimalesDomesticos;

    /// <summary>
    /// Category 1: tamanoCategorias gives 6, so each of these three arrays needs entries 0 to 5.
    /// </summary>
    [Header("Assets Animales Salvajes")]
    public Sprite[] imagenesAnimalesSalvajes;
    public AudioSource[] audiosImagenesAnimalesSalvajes;
    public AudioSource[] SfxImagenesAnimalesSalvajes;
    /// <summary>
    /// Category 2: tamanoCategorias gives 5, so each of these arrays needs entries 0 to 4. This is
    /// one of the two smallest categories.
    /// </summary>
    [Header("Objetos Bano")]
    public Sprite[] imagenesBano;
    public AudioSource[] audiosImagenesBano;
    public AudioSource[] SfxImagenesBano;
    /// <summary>
    /// Category 3: tamanoCategorias gives 8, so each of these arrays needs entries 0 to 7.
    /// </summary>
    [Header("Assets Cocina")]
    public Sprite[] imagenesCocina;
    public AudioSource[] audiosImagenesCocina;
    public AudioSource[] SfxImagenesCocina;
    /// <summary>
    /// Category 4: tamanoCategorias gives 5, so each of these arrays needs entries 0 to 4.
    /// </summary>
    [Header("Assets Herramientas")]
    public Sprite[] imagenesHerramientas;
    public AudioSource[] audiosImagenesHerramientas;
    public AudioSource[] SfxImagenesHerramientas;
    /// <summary>
    /// Category 5: tamanoCategorias gives 12, so each of these arrays needs entries 0 to 11.
    /// Together with category 0, it can serve as categoriaPregunta for any draw.
    /// </summary>
    [Header("Assets Instrumentos")]
    public Sprite[] imagenesInstrumentos;
    public AudioSource[] audiosImagenesInstrumentos;
    public AudioSource[] SfxImagenesInstrumentos;
    /// <summary>
    /// Category 6: tamanoCategorias gives 8, so each of these arrays needs entries 0 to 7.
    /// </summary>
    [Header("Assets Medios Transporte")]
    public Sprite[] imagenesTransporte;
    public AudioSource[] audiosImagenesTransporte;
    public AudioSource[] SfxImagenesTransporte;
    /// <summary>
    /// audiosInstruccionExploracion and audiosInstruccionesPreguntas are indexed by Categoria, so
    /// each needs seven clips. audiosCorrecto is indexed by Random.Range(0, 4) and needs four.
    /// audiosIncorrecto needs three, with clip 0 used when attempts run out.
    /// </summary>
    [Header("Audios Instrucciones")]
    //Instrucción audios estatico y preguntando
    public AudioSource[] audiosInstruccionExploracion;
    //Instrucción audios preguntando
    public AudioSource[] audiosInstruccionesPreguntas;
    //Audios feedback correcto
    public AudioSource[] audiosCorrecto;
    //Audios feedback incorrecto
    public AudioSource[] audiosIncorrecto;

    //Imagenes en UI
    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda;
    /// <summary>
    /// OnEnable disables these four RawImages. The quadrant pictures themselves are written to the
    /// Image components of the four buttons below.
    /// </summary>
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;

    //Referencia botones Super

    public Button BotonArribaIzquierda;
    /// <summary>
    /// Every sprite setter here writes GetComponent&lt;Image&gt;().sprite on these buttons. Clicks
    /// are listened to on worldManager's four buttons, not on these fields.
    /// </summary>
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;



    /// <summary>
    /// Resets the activity each time the component is enabled. It hides the RawImages, returns to
    /// exploration with the counter at 0 and shows the first screen through a direct refresh. Only
    /// then does it subscribe the click handler to the four buttons.
    /// </summary>
    private void OnEnable()
    {
        // Each RawImage is disabled separately; the order does not matter.
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        getCategoria();
        Preguntando = false;
        // Starting at 0 makes the refresh below raise the counter to 1, so exactly four
        // exploration screens come before the question.
        numeroActualizaciones = 0;
        // This first refresh runs before intentos is reset below.
        actualizarPantalla();
       


        // All four buttons get the same handler, so the clicked quadrant is not passed in; during
        // a question the answer comes from respuestaUsuario. OnDisable removes these four
        // listeners. Without that, each re-enable would add another copy and one click would run
        // the refresh more than once.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);

        intentos = 3;
    }

    /// <summary>
    /// Removes the listeners OnEnable added, by the same method group, so the next OnEnable starts
    /// again from one listener per button.
    /// </summary>
    private void OnDisable()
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

    //Seleccionar la categoria, debe abarcar todas las escenas para no cambiar el random.
    private void getCategoria()
    {
        Categoria = Random.Range(0, 7);//Numeros hasta 6 uno por cada categoria
    }

    //Obtener numeros aleatorios, para usar que no se repitan entre objetos.
    private void getRandomNumbers()
    {
        // Draws the four picture indices for Categoria by chaining getRandom2, getRandom3 and
        // getRandom4. Each link redraws until its value differs from those already taken, and
        // every accepted value is appended to ListaObjetos. The upper bound in each case equals
        // the matching tamanoCategorias entry.
        switch (Categoria)
        {
            // Twelve pictures: random1 is any of 0 to 11, since Random.Range with int arguments
            // excludes the upper bound.
            case 0:
                random1 = Random.Range(0, 12);
                ListaObjetos.Add(random1);
                getRandom2();
                break;
            case 1:
                random1 = Random.Range(0, 6);
                ListaObjetos.Add(random1);
                getRandom2();

                break;
            case 2:
                random1 = Random.Range(0, 5);
                ListaObjetos.Add(random1);
                getRandom2();

                break;
            case 3:
                random1 = Random.Range(0, 8);
                ListaObjetos.Add(random1);
                getRandom2();

                break;
            case 4:
                random1 = Random.Range(0, 5);
                ListaObjetos.Add(random1);
                getRandom2();

                break;
            case 5:
                random1 = Random.Range(0, 12);
                ListaObjetos.Add(random1);
                getRandom2();

                break;
            case 6:
                random1 = Random.Range(0, 8);
                ListaObjetos.Add(random1);
                getRandom2();

                break;
            // A Categoria outside 0 to 6 draws nothing, leaving random1 to random4 and
            // ListaObjetos as they were.
            default:
                break;
        }
    }

    /// <summary>
    /// Draws random2 with the same per-category bound as random1, then continues the chain to
    /// getRandom3. It relies on random1 already holding this draw's value.
    /// </summary>
    private void getRandom2()
    {
        switch (Categoria)
        {
            case 0:
                random2 = Random.Range(0, 12);

                // Rejection loop. With random1 = 7, any draw of 7 is thrown away and each retry
                // succeeds with probability 11/12.
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 12);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;

            case 1:
                // Six pictures: after random1 is taken, five values remain, so each try succeeds
                // with probability 5/6.
                random2 = Random.Range(0, 6);

                while (random2 == random1)
                {
                    random2 = Random.Range(0, 6);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;

            case 2:
                random2 = Random.Range(0, 5);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 5);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 3:
                random2 = Random.Range(0, 8);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 8);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 4:
                random2 = Random.Range(0, 5);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 5);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 5:
                random2 = Random.Range(0, 12);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 12);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            case 6:
                random2 = Random.Range(0, 8);
                while (random2 == random1)
                {
                    random2 = Random.Range(0, 8);
                }
                ListaObjetos.Add(random2);
                getRandom3();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Draws random3 distinct from both earlier values, then calls getRandom4. Both comparisons
    /// need random1 and random2 from this same draw.
    /// </summary>
    private void getRandom3()
    {
        switch (Categoria)
        {
            case 0:
                random3 = Random.Range(0, 12);
                // Example: with random1 = 7 and random2 = 2 in category 0, the values 7 and 2 are
                // rejected, so each try succeeds with probability 10/12.
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 12);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;

            case 1:
                random3 = Random.Range(0, 6);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 6);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 2:
                random3 = Random.Range(0, 5);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 5);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 3:
                random3 = Random.Range(0, 8);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 8);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 4:
                random3 = Random.Range(0, 5);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 5);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 5:
                random3 = Random.Range(0, 12);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 12);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            case 6:
                random3 = Random.Range(0, 8);
                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 8);
                }
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Last link of the chain. It draws random4 distinct from the three earlier values and appends
    /// it, so the draw ends with four entries added to ListaObjetos.
    /// </summary>
    private void getRandom4()
    {
        switch (Categoria)
        {
            case 0:
                random4 = Random.Range(0, 12);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 12);
                }
                ListaObjetos.Add(random4);
                break;

            case 1:
                random4 = Random.Range(0, 6);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 6);
                }
                ListaObjetos.Add(random4);

                break;
            case 2:
                // Five pictures is the smallest bound, so two values remain free after three are
                // taken. Each try here succeeds with probability 2/5, and the loop ends with
                // probability one.
                random4 = Random.Range(0, 5);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 5);
                }
                ListaObjetos.Add(random4);
                break;
            case 3:
                random4 = Random.Range(0, 8);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 8);
                }
                ListaObjetos.Add(random4);
                break;
            case 4:
                random4 = Random.Range(0, 5);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 5);
                }
                ListaObjetos.Add(random4);
                break;
            case 5:
                random4 = Random.Range(0, 12);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 12);
                }
                ListaObjetos.Add(random4);
                break;
            case 6:
                random4 = Random.Range(0, 8);
                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 8);
                }
                ListaObjetos.Add(random4);
                break;
            default:
                break;
        }
    }
    //Cargar imagenes para exploracion

    private void actualizarPantalla()
    {
        // Click handler for every quadrant. It first silences whatever currentAudio holds.
        // currentAudio must already reference an AudioSource when the component is enabled,
        // because the first refresh, run from OnEnable, calls Stop on it.
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;

        // Exploration, or the step that starts the question. It clears the previous draw, restores
        // three attempts and draws a new category. getImagenesExploracion then uses
        // numeroActualizaciones to decide whether to show pictures or ask the question.
        if (Preguntando == false)
        {
            ListaObjetos.Clear();
            intentos = 3;
            // A new category is drawn on each exploration refresh, so consecutive screens can come
            // from different categories.
            getCategoria();
            getImagenesExploracion();
            Debug.Log("Exploracion");
        }
        else if (Preguntando == true)
        {

            Debug.Log("Preguntando true");
            // During a question, any of the four buttons submits the index last stored in
            // respuestaUsuario.
            checkCorrecta();
        }
    }




    /// <summary>
    /// Advances the exploration counter. For the current Categoria it either shows four new
    /// pictures with that category's instruction clip or, from the fifth call on, sets Preguntando
    /// and builds the question. The seven cases differ only in the instruction index and the sprite
    /// array they read.
    /// </summary>
    public void getImagenesExploracion()
    {
        // Empties tareas.listaTareas, discarding whatever earlier screens or sound handlers
        // registered there, before this call registers its own entries.
        tareas.listaTareas.Clear();

        // Example: after OnEnable the counter goes from 0 to 1. The clicks that bring it to 2, 3
        // and 4 show new pictures, and the click that brings it to 5 takes the question branch.
        numeroActualizaciones++;

        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                // First four refreshes: hover components off, fresh indices, instruction clip 0
                // through CanalAudioHover, then the four sprites from imagenesAnimalesDomesticos
                // at random1 to random4.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    // Turns off the HoverMouse components while the instruction plays;
                    // setBotonesActive is registered with tareas.Nueva below.
                    desactivarBotones();
                    Preguntando= false;
                    // Indices must be drawn before the sprite assignments below read them.
                    getRandomNumbers();
                    // Same order used throughout: stop the clip stored in currentAudio, store the
                    // new clip, then Play it. Storing before stopping would leave the old clip
                    // sounding and out of reach of the next Stop.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[0];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[0].Play();
                    // Registers worldManager.setBotonesActive with the instruction length plus
                    // tiempoEspera; for a 4-second clip and tiempoEspera 2 the value passed is 6.
                    tareas.Nueva(audiosInstruccionExploracion[0].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random4];
                }
                // A separate if, not an else. The branch above changes neither
                // numeroActualizaciones nor Preguntando, so at most one of the two branches runs
                // per call.
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    // Set before generarPregunta so that the next click reaching
                    // actualizarPantalla goes to checkCorrecta.
                    Preguntando = true;
                    generarPregunta();
                }
                break;

            //Categoria animales salvajes
            case 1:
                // Same steps as case 0, with instruction clip 1 and imagenesAnimalesSalvajes; the
                // indices drawn for this category stay within 0 to 5.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[1];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[1].Play();
                    tareas.Nueva(audiosInstruccionExploracion[1].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    generarPregunta();
                }
                break;
            //Categoria objetos baño
            case 2:
                // Same steps, with instruction clip 2 and imagenesBano; indices stay within 0 to
                // 4.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[2];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[2].Play();
                    tareas.Nueva(audiosInstruccionExploracion[2].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesBano[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesBano[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesBano[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesBano[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;

                    generarPregunta();
                }
                break;
            //Categoria objetos cocina
            case 3:
                // Same steps, with instruction clip 3 and imagenesCocina; indices stay within 0 to
                // 7.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[3];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[3].Play();
                    tareas.Nueva(audiosInstruccionExploracion[3].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCocina[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCocina[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCocina[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCocina[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    generarPregunta();
                }
                break;
            //Categoria objetos ferreteria
            case 4:
                // Same steps, with instruction clip 4 and imagenesHerramientas; indices stay
                // within 0 to 4.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[4];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[4].Play();
                    tareas.Nueva(audiosInstruccionExploracion[4].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesHerramientas[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesHerramientas[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesHerramientas[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesHerramientas[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    generarPregunta();
                }
                break;
            //Categoria objetos musica
            case 5:
                // Same steps, with instruction clip 5 and imagenesInstrumentos; indices stay
                // within 0 to 11.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[5];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[5].Play();
                    tareas.Nueva(audiosInstruccionExploracion[5].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesInstrumentos[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesInstrumentos[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesInstrumentos[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesInstrumentos[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    generarPregunta();
                }
                break;
            //Categoria medios transporte
            case 6:

                // Same steps, with instruction clip 6 and imagenesTransporte; indices stay within
                // 0 to 7.
                if (numeroActualizaciones <= 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = false;
                    getRandomNumbers();
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosInstruccionExploracion[6];
                    CanalAudioHover.isPlaying = true;
                    audiosInstruccionExploracion[6].Play();
                    tareas.Nueva(audiosInstruccionExploracion[6].clip.length + tiempoEspera, worldManager.setBotonesActive);
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesTransporte[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesTransporte[random2];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesTransporte[random3];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesTransporte[random4];
                }
                if (numeroActualizaciones > 4 && Preguntando == false)
                {
                    desactivarBotones();
                    Preguntando = true;
                    generarPregunta();
                }
                break;
            // A Categoria outside 0 to 6 still advances the counter but shows and plays nothing.
            default:
                break;
        }
      
    }

    /// <summary>
    /// Builds the question. A new Categoria and four indices fill all quadrants, and that
    /// category's question instruction plays. categoriaPregunta and randomCuadrante then pick which
    /// quadrant gets a picture from another category at the same index. sonidoPregunta is
    /// registered with tareas.Nueva to follow the instruction.
    /// </summary>
    private void generarPregunta()
    {
        // The question category is drawn again here, independent of the category on the last
        // exploration screen.
        getCategoria();
        getRandomNumbers();
        // Fills all four quadrants from Categoria first. The changeImgPregunta call below then
        // overwrites just one of them, so this order must be kept.
        getImagenes();

        // currentAudio is pointed at the question clip without a Stop; actualizarPantalla already
        // stopped the previous clip on the way here.
        CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[Categoria];

        audiosInstruccionesPreguntas[Categoria].Play();

        // Example: Categoria 0 with indices 9, 2, 5 and 7 has a maximum of 9. Of the other
        // categories only 5 has more than nine pictures, so the loop below settles on 5.
        categoriaPregunta = Random.Range(0, 7);

        // Redraws until the question category differs from the displayed one and holds a picture
        // at each of the four indices, so the odd picture always comes from a different category
        // and exists in it. Categories 0 and 5 hold twelve pictures, so one of them always fits.
        while (categoriaPregunta == Categoria || Mathf.Max(random1, random2, random3, random4) >= tamanoCategorias[categoriaPregunta])
        {
            categoriaPregunta = Random.Range(0, 7);
        }

        // Picks the quadrant for the swapped picture. The switch below maps 0 to upper-left, 1 to
        // upper-right, 2 to lower-left and 3 to lower-right.
        randomCuadrante = Random.Range(0, 4);

        // No default is needed, since Random.Range(0, 4) yields only 0 to 3.
        switch (randomCuadrante)
        {
            case 0:
                respuestaCorrecta = random1;
                // Overwrites only this one quadrant with the picture at the same index from the
                // question category's array, which the loop above made sure holds that index.
                changeImgPreguntaSupIzq();
                // Registers sonidoPregunta with just the instruction length, so the swapped
                // picture's name follows the instruction with no tiempoEspera gap.
                tareas.Nueva(audiosInstruccionesPreguntas[Categoria].clip.length, sonidoPregunta);

                break;
            case 1:
                // Continuing the example, randomCuadrante 1 with random2 = 2 makes
                // respuestaCorrecta 2 and puts imagenesInstrumentos[2] in the upper-right button.
                respuestaCorrecta = random2;
                changeImgPreguntaSupDer();
                tareas.Nueva(audiosInstruccionesPreguntas[Categoria].clip.length, sonidoPregunta);
                break;
            case 2:
                respuestaCorrecta = random3;
                changeImgPreguntaInfIzq();
                tareas.Nueva(audiosInstruccionesPreguntas[Categoria].clip.length, sonidoPregunta);
                break;
            case 3:
                respuestaCorrecta = random4;
                changeImgPreguntaInfDer();
                tareas.Nueva(audiosInstruccionesPreguntas[Categoria].clip.length, sonidoPregunta);
                break;
           
        }
    }

    /// <summary>
    /// Writes the Categoria sprites at random1 to random4 into the four quadrant buttons, without
    /// audio or hover changes. generarPregunta calls it before swapping one quadrant.
    /// </summary>
    private void getImagenes()
    {
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:                
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[random4];              
                break;
            //Categoria animales salvajes
            case 1:                
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[random4];                
                break;
            //Categoria objetos baño
            case 2:              
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesBano[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesBano[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesBano[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesBano[random4];                
                break;
            //Categoria objetos cocina
            case 3:                
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCocina[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCocina[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCocina[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCocina[random4];                
                break;
            //Categoria objetos ferreteria
            case 4:                
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesHerramientas[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesHerramientas[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesHerramientas[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesHerramientas[random4];                
                break;
            //Categoria objetos musica
            case 5:                
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesInstrumentos[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesInstrumentos[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesInstrumentos[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesInstrumentos[random4];                
                break;
            //Categoria medios transporte
            case 6:               
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesTransporte[random1];
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesTransporte[random2];
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesTransporte[random3];
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesTransporte[random4];               
                break;
            // A Categoria outside 0 to 6 leaves the buttons' previous sprites in place.
            default:
                break;
        }
    }



    /// <summary>
    /// Plays the name clip of the swapped picture, from categoriaPregunta's name array at
    /// respuestaCorrecta. It then registers setBotonesActive with that clip's length plus
    /// tiempoEspera. The index is valid because generarPregunta accepts only a categoriaPregunta
    /// large enough for all four indices.
    /// </summary>
    public void sonidoPregunta()
    {
        switch (categoriaPregunta)
        {
            //Categoria animales domésticos

            case 0:
                // The question instruction is still stored in currentAudio, so this Stop cuts it
                // if it is still sounding.
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesAnimalesDomesticos[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesAnimalesDomesticos[respuestaCorrecta].Play();
                // Only after the swapped picture's name plus tiempoEspera is setBotonesActive
                // handed over, which closes the question setup.
                tareas.Nueva(audiosImagenesAnimalesDomesticos[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            //Categoria animales salvajes
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesAnimalesSalvajes[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesAnimalesSalvajes[respuestaCorrecta].Play();
                // Category 1 reads audiosImagenesAnimalesSalvajes; generarPregunta only chose
                // category 1 if all four indices are below six.
                tareas.Nueva(audiosImagenesAnimalesSalvajes[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            //Categoria objetos baño
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesBano[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesBano[respuestaCorrecta].Play();
                tareas.Nueva(audiosImagenesBano[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            //Categoria objetos cocina
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesCocina[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesCocina[respuestaCorrecta].Play();
                tareas.Nueva(audiosImagenesCocina[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            //Categoria objetos ferreteria
            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesHerramientas[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesHerramientas[respuestaCorrecta].Play();
                tareas.Nueva(audiosImagenesHerramientas[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            //Categoria objetos musica
            case 5:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesInstrumentos[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesInstrumentos[respuestaCorrecta].Play();
                tareas.Nueva(audiosImagenesInstrumentos[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            //Categoria medios transporte
            case 6:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = audiosImagenesTransporte[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                audiosImagenesTransporte[respuestaCorrecta].Play();
                tareas.Nueva(audiosImagenesTransporte[respuestaCorrecta].clip.length + tiempoEspera, worldManager.setBotonesActive);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Puts the swapped picture in the upper-left button: the sprite at respuestaCorrecta in
    /// categoriaPregunta's array, replacing the Categoria sprite getImagenes set there.
    /// </summary>
    public void changeImgPreguntaSupIzq()
    {
        switch (categoriaPregunta)
        {
            //Categoria animales domésticos
            case 0:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[respuestaCorrecta];
                break;
            //Categoria animales salvajes
            case 1:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[respuestaCorrecta];
                break;
            //Categoria objetos baño
            case 2:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesBano[respuestaCorrecta];
                break;
            //Categoria objetos cocina
            case 3:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesCocina[respuestaCorrecta];
                break;
            //Categoria objetos ferreteria
            case 4:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesHerramientas[respuestaCorrecta];
                break;
            //Categoria objetos musica
            case 5:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesInstrumentos[respuestaCorrecta];
                break;
            //Categoria medios transporte
            case 6:
                BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesTransporte[respuestaCorrecta];
                break;
            // A categoriaPregunta outside 0 to 6 leaves the Categoria sprite in place.
            default:
                break;
        }
    }

    /// <summary>
    /// Upper-right counterpart: replaces the sprite getImagenes set from Categoria with
    /// categoriaPregunta's sprite at respuestaCorrecta.
    /// </summary>
    public void changeImgPreguntaSupDer()
    {
        switch (categoriaPregunta)
        {
            //Categoria animales domésticos
            case 0:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[respuestaCorrecta];
                break;
            //Categoria animales salvajes
            case 1:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[respuestaCorrecta];
                break;
            //Categoria objetos baño
            case 2:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesBano[respuestaCorrecta];
                break;
            //Categoria objetos cocina
            case 3:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesCocina[respuestaCorrecta];
                break;
            //Categoria objetos ferreteria
            case 4:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesHerramientas[respuestaCorrecta];
                break;
            //Categoria objetos musica
            case 5:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesInstrumentos[respuestaCorrecta];
                break;
            //Categoria medios transporte
            case 6:
                BotonArribaDerecha.GetComponent<Image>().sprite = imagenesTransporte[respuestaCorrecta];
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Lower-left counterpart, used when randomCuadrante is 2.
    /// </summary>
    public void changeImgPreguntaInfIzq()
    {
        switch (categoriaPregunta)
        {
            //Categoria animales domésticos
            case 0:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[respuestaCorrecta];
                break;
            //Categoria animales salvajes
            case 1:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[respuestaCorrecta];
                break;
            //Categoria objetos baño
            case 2:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesBano[respuestaCorrecta];
                break;
            //Categoria objetos cocina
            case 3:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesCocina[respuestaCorrecta];
                break;
            //Categoria objetos ferreteria
            case 4:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesHerramientas[respuestaCorrecta];
                break;
            //Categoria objetos musica
            case 5:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesInstrumentos[respuestaCorrecta];
                break;
            //Categoria medios transporte
            case 6:
                BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesTransporte[respuestaCorrecta];
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Lower-right counterpart, used when randomCuadrante is 3.
    /// </summary>
    public void changeImgPreguntaInfDer()
    {
        switch (categoriaPregunta)
        {
            //Categoria animales domésticos
            case 0:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimalesDomesticos[respuestaCorrecta];
                break;
            //Categoria animales salvajes
            case 1:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimalesSalvajes[respuestaCorrecta];
                break;
            //Categoria objetos baño
            case 2:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesBano[respuestaCorrecta];
                break;
            //Categoria objetos cocina
            case 3:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesCocina[respuestaCorrecta];
                break;
            //Categoria objetos ferreteria
            case 4:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesHerramientas[respuestaCorrecta];
                break;
            //Categoria objetos musica
            case 5:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesInstrumentos[respuestaCorrecta];
                break;
            //Categoria medios transporte
            case 6:
                BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesTransporte[respuestaCorrecta];
                break;
            default:
                break;
        }
    }




    /// <summary>
    /// Disables the HoverMouse component on each of worldManager's four buttons; nothing in this
    /// class enables them again.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

    

    /// <summary>
    /// Judges the answer by comparing two picture indices, then plays feedback. It either returns
    /// to exploration or, with attempts left, stays on the same question. Exactly one of the three
    /// branches runs: the first when the indices match, the other two when they differ, split by
    /// intentos.
    /// </summary>
    public void checkCorrecta()
    {
        // Both the hover components and worldManager's own button state are turned off while the
        // feedback plays.
        desactivarBotones();
        worldManager.desactivarBotones();
        // Drops entries still registered for the question, such as a pending setBotonesActive,
        // before the feedback registers its own.
        tareas.listaTareas.Clear();
        if (respuestaCorrecta == respuestaUsuario)
        {
            // Reset before the registered actualizarPantalla runs, so that call takes the
            // exploration branch and the counter climbs from 0 to 1 again.
            Preguntando = false;
            numeroActualizaciones = 0;

            CanalAudioHover.currentAudio.Stop();
            // Random.Range(0, 4) picks one of four feedback clips, so audiosCorrecto needs at
            // least four entries.
            int indiceCorrecto = Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            // intentos is 0 here, but the exploration refresh registered below sets it back to 3.
            intentos = 0;
            // Two entries: the refresh with the feedback clip's length, and button reactivation
            // tiempoEspera later. For a 2-second clip and tiempoEspera 1, they get 2 and 3.
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + tiempoEspera, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }
        // Wrong answer with attempts left: plays one of two retry clips, spends an attempt and
        // keeps the same pictures. Preguntando and numeroActualizaciones are unchanged, so the
        // next click comes back to checkCorrecta.
        if (respuestaCorrecta != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            // Random.Range(1, 3) gives 1 or 2, so audiosIncorrecto needs at least three clips.
            // Clip 0 is the one used when attempts run out.
            int indiceIncorrecto = Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            // With intentos at 1 this leaves 0, so the next wrong answer takes the branch below.
            intentos--;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + tiempoEspera, worldManager.setBotonesActive);
        }
        else if (respuestaCorrecta != respuestaUsuario && intentos <= 0)
        {

            // Attempts used up: plays clip 0 and returns to exploration the same way a correct
            // answer does, with a refresh at the clip's length and setBotonesActive tiempoEspera
            // later.
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
            Preguntando = false;
            numeroActualizaciones = 0;
            tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla);
            tareas.Nueva(audiosIncorrecto[0].clip.length + tiempoEspera, worldManager.setBotonesActive);
           
        }
    }


    /// <summary>
    /// Sound handler for the upper-left quadrant. In exploration it plays the name clip of
    /// Categoria's picture random1 and registers playSFXSupIzq with that clip's length. During a
    /// question it records random1 and plays its effect clip at once. If this is the swapped
    /// quadrant, it calls getSonidoPreguntaSupIzq instead.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {

        // Clears tareas.listaTareas, discarding anything registered earlier, including a playSFX
        // from another quadrant, before this call registers its own entry.
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                // The three ifs in each case are exclusive: one tests Preguntando false, and the
                // other two split the true case on randomCuadrante.
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesDomesticos[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesDomesticos[random1].Play();
                    // The effect clip is registered with the name clip's length, so name and
                    // effect play in that order.
                    tareas.Nueva(audiosImagenesAnimalesDomesticos[random1].clip.length, playSFXSupIzq);
                }
                // Question, non-swapped quadrant: this picture belongs to Categoria, so its effect
                // clip comes from Categoria's Sfx array at random1.
                if (Preguntando == true && randomCuadrante != 0)
                {
                    //this is the cuadrant what the user clicked on.
                    respuestaUsuario = random1;
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesDomesticos[random1].Play();
                }
                // Question, swapped quadrant: the sprite here comes from categoriaPregunta, so
                // Categoria's array at random1 would not match the picture shown.
                // getSonidoPreguntaSupIzq reads categoriaPregunta's array at respuestaCorrecta
                // instead.
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria animales salvajes
            case 1:
                // Case 1 repeats the pattern with audiosImagenesAnimalesSalvajes and
                // SfxImagenesAnimalesSalvajes at random1.
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesSalvajes[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesSalvajes[random1].Play();
                    tareas.Nueva(audiosImagenesAnimalesSalvajes[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true && randomCuadrante != 0)
                {
                    respuestaUsuario = random1; //the first number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesSalvajes[random1].Play();
                }
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos baño
            case 2:
                // Case 2 repeats the pattern with the Bano arrays; random1 is within 0 to 4 here.
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesBano[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesBano[random1].Play();
                    tareas.Nueva(audiosImagenesBano[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true && randomCuadrante != 0)
                {
                    respuestaUsuario = random1; //the first number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesBano[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesBano[random1].Play();
                }
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos cocina
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCocina[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCocina[random1].Play();
                    tareas.Nueva(audiosImagenesCocina[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true && randomCuadrante != 0)
                {
                    respuestaUsuario = random1; //the first number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCocina[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCocina[random1].Play();
                }
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos ferreteria
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesHerramientas[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesHerramientas[random1].Play();
                    tareas.Nueva(audiosImagenesHerramientas[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true && randomCuadrante != 0)
                {
                    respuestaUsuario = random1; //the first number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesHerramientas[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesHerramientas[random1].Play();
                }
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos musica
            case 5:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesInstrumentos[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesInstrumentos[random1].Play();
                    tareas.Nueva(audiosImagenesInstrumentos[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true && randomCuadrante != 0)
                {
                    respuestaUsuario = random1; //the first number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesInstrumentos[random1].Play();
                }
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria medios transporte
            case 6:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesTransporte[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesTransporte[random1].Play();
                    tareas.Nueva(audiosImagenesTransporte[random1].clip.length, playSFXSupIzq);
                }
                if (Preguntando == true && randomCuadrante != 0)
                {
                    respuestaUsuario = random1; //the first number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesTransporte[random1];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesTransporte[random1].Play();
                }
                if (Preguntando == true && randomCuadrante == 0)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same three-way handling as the upper-left handler, for the upper-right quadrant: index
    /// random2, quadrant number 1 and follow-up playSFXSupDer.
    /// </summary>
    public void playSoundExploracionSupDer()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesDomesticos[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesDomesticos[random2].Play();
                    tareas.Nueva(audiosImagenesAnimalesDomesticos[random2].clip.length, playSFXSupDer);
                }
                // Records random2. It differs from respuestaCorrecta because the four indices of a
                // draw are distinct, so a pick recorded here is judged wrong.
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesDomesticos[random2].Play();
                }
                // getSonidoPreguntaSupIzq uses no quadrant data, only categoriaPregunta and
                // respuestaCorrecta, so every quadrant handler calls it for its swapped case.
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria animales salvajes
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesSalvajes[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesSalvajes[random2].Play();
                    tareas.Nueva(audiosImagenesAnimalesSalvajes[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesSalvajes[random2].Play();
                }
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos baño
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesBano[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesBano[random2].Play();
                    tareas.Nueva(audiosImagenesBano[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesBano[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesBano[random2].Play();
                }
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos cocina
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCocina[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCocina[random2].Play();
                    tareas.Nueva(audiosImagenesCocina[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCocina[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCocina[random2].Play();
                }
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos ferreteria
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesHerramientas[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesHerramientas[random2].Play();
                    tareas.Nueva(audiosImagenesHerramientas[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesHerramientas[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesHerramientas[random2].Play();
                }
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos musica
            case 5:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesInstrumentos[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesInstrumentos[random2].Play();
                    tareas.Nueva(audiosImagenesInstrumentos[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesInstrumentos[random2].Play();
                }
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria medios transporte
            case 6:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesTransporte[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesTransporte[random2].Play();
                    tareas.Nueva(audiosImagenesTransporte[random2].clip.length, playSFXSupDer);
                }
                if (Preguntando == true && randomCuadrante != 1)
                {
                    respuestaUsuario = random2; //the second number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesTransporte[random2];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesTransporte[random2].Play();
                }
                if (Preguntando == true && randomCuadrante == 1)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Lower-left handler: index random3, quadrant number 2 and follow-up playSFXInfIzq, with the
    /// same three branches per category.
    /// </summary>
    public void playSoundExploracionInfIzq()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesDomesticos[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesDomesticos[random3].Play();
                    tareas.Nueva(audiosImagenesAnimalesDomesticos[random3].clip.length, playSFXInfIzq);
                }
                // Any non-swapped quadrant records its own index, which never equals
                // respuestaCorrecta within one draw.
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the third number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesDomesticos[random3].Play();
                }
                // Swapped lower-left quadrant: plays categoriaPregunta's effect clip at
                // respuestaCorrecta through the shared method.
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria animales salvajes
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesSalvajes[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesSalvajes[random3].Play();
                    tareas.Nueva(audiosImagenesAnimalesSalvajes[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the thirth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesSalvajes[random3].Play();
                }
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos baño
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesBano[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesBano[random3].Play();
                    tareas.Nueva(audiosImagenesBano[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the third number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesBano[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesBano[random3].Play();
                }
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos cocina
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCocina[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCocina[random3].Play();
                    tareas.Nueva(audiosImagenesCocina[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the third number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCocina[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCocina[random3].Play();
                }
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos ferreteria
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesHerramientas[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesHerramientas[random3].Play();
                    tareas.Nueva(audiosImagenesHerramientas[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the third number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesHerramientas[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesHerramientas[random3].Play();
                }
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos musica
            case 5:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesInstrumentos[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesInstrumentos[random3].Play();
                    tareas.Nueva(audiosImagenesInstrumentos[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the thirth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesInstrumentos[random3].Play();
                }
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria medios transporte
            case 6:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesTransporte[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesTransporte[random3].Play();
                    tareas.Nueva(audiosImagenesTransporte[random3].clip.length, playSFXInfIzq);
                }
                if (Preguntando == true && randomCuadrante != 2)
                {
                    respuestaUsuario = random3; //the thirth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesTransporte[random3];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesTransporte[random3].Play();
                }
                if (Preguntando == true && randomCuadrante == 2)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Lower-right handler: index random4, quadrant number 3 and follow-up playSFXInfDer.
    /// </summary>
    public void playSoundExploracionInfDer()
    {
        tareas.listaTareas.Clear();
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesDomesticos[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesDomesticos[random4].Play();
                    tareas.Nueva(audiosImagenesAnimalesDomesticos[random4].clip.length, playSFXInfDer);
                }
                // Recording random4 here means checkCorrecta sees a mismatch, since
                // randomCuadrante names another quadrant.
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; // the Fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesDomesticos[random4].Play();
                }
                // Swapped lower-right quadrant: categoriaPregunta's effect clip at
                // respuestaCorrecta plays through the shared method.
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria animales salvajes
            case 1:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesAnimalesSalvajes[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesAnimalesSalvajes[random4].Play();
                    tareas.Nueva(audiosImagenesAnimalesSalvajes[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; //the Fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesAnimalesSalvajes[random4].Play();
                }
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos baño
            case 2:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesBano[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesBano[random4].Play();
                    tareas.Nueva(audiosImagenesBano[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; // the Fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesBano[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesBano[random4].Play();
                }
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos cocina
            case 3:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesCocina[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesCocina[random4].Play();
                    tareas.Nueva(audiosImagenesCocina[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; //the Fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesCocina[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesCocina[random4].Play();
                }
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos ferreteria
            case 4:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesHerramientas[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesHerramientas[random4].Play();
                    tareas.Nueva(audiosImagenesHerramientas[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; //the fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesHerramientas[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesHerramientas[random4].Play();
                }
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria objetos musica
            case 5:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesInstrumentos[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesInstrumentos[random4].Play();
                    tareas.Nueva(audiosImagenesInstrumentos[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; //the fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesInstrumentos[random4].Play();
                }
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            //Categoria medios transporte
            case 6:
                if (Preguntando == false)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosImagenesTransporte[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosImagenesTransporte[random4].Play();
                    tareas.Nueva(audiosImagenesTransporte[random4].clip.length, playSFXInfDer);
                }
                if (Preguntando == true && randomCuadrante != 3)
                {
                    respuestaUsuario = random4; // the Fourth number in result.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = SfxImagenesTransporte[random4];
                    CanalAudioHover.isPlaying = true;
                    SfxImagenesTransporte[random4].Play();
                }
                if (Preguntando == true && randomCuadrante == 3)
                {
                    getSonidoPreguntaSupIzq();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Plays the swapped picture's effect clip, from categoriaPregunta's Sfx array at
    /// respuestaCorrecta, after stopping currentAudio. It registers nothing with tareas.
    /// </summary>
    public void getSonidoPreguntaSupIzq()
    {
        switch (categoriaPregunta)
        {
            //Categoria animales domésticos
            case 0:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesDomesticos[respuestaCorrecta].Play();
                break;
            //Categoria animales salvajes
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesSalvajes[respuestaCorrecta].Play();
                break;
            //Categoria objetos baño
            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesBano[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesBano[respuestaCorrecta].Play();
                break;
            //Categoria objetos cocina
            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCocina[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCocina[respuestaCorrecta].Play();
                break;
            //Categoria objetos ferreteria
            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesHerramientas[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesHerramientas[respuestaCorrecta].Play();
                break;
            //Categoria objetos musica
            case 5:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesInstrumentos[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesInstrumentos[respuestaCorrecta].Play();
                break;
            //Categoria medios transporte
            case 6:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesTransporte[respuestaCorrecta];
                CanalAudioHover.isPlaying = true;
                SfxImagenesTransporte[respuestaCorrecta].Play();
                break;
            // A categoriaPregunta outside 0 to 6 plays nothing, and the earlier clip stays
            // stopped.
            default:
                break;
        }
    }


    //sfxs de la exploracion
    public void playSFXSupIzq()
    {
        // Plays the upper-left picture's effect clip from Categoria's Sfx array at random1. The
        // upper-left handler registers it with the name clip's length. Unlike the other players it
        // calls no Stop first.
        switch (Categoria)
        {
            //Categoria animales domésticos

            case 0:
                // isPlaying is cleared and set again around the swap, as elsewhere, so the flag
                // ends true with currentAudio holding this clip.
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesDomesticos[random1].Play();
                break;
            //Categoria animales salvajes
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesSalvajes[random1].Play();
                break;
            //Categoria objetos baño
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesBano[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesBano[random1].Play();
                break;
            //Categoria objetos cocina
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCocina[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCocina[random1].Play();
                break;
            //Categoria objetos ferreteria
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesHerramientas[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesHerramientas[random1].Play();
                break;
            //Categoria objetos musica
            case 5:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesInstrumentos[random1].Play();
                break;
            //Categoria medios transporte
            case 6:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesTransporte[random1];
                CanalAudioHover.isPlaying = true;
                SfxImagenesTransporte[random1].Play();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Upper-right counterpart: Categoria's effect clip at random2, registered by
    /// playSoundExploracionSupDer.
    /// </summary>
    public void playSFXSupDer()
    {
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesDomesticos[random2].Play();
                break;
            //Categoria animales salvajes
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesSalvajes[random2].Play();
                break;
            //Categoria objetos baño
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesBano[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesBano[random2].Play();
                break;
            //Categoria objetos cocina
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCocina[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCocina[random2].Play();
                break;
            //Categoria objetos ferreteria
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesHerramientas[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesHerramientas[random2].Play();
                break;
            //Categoria objetos musica
            case 5:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesInstrumentos[random2].Play();
                break;
            //Categoria medios transporte
            case 6:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesTransporte[random2];
                CanalAudioHover.isPlaying = true;
                SfxImagenesTransporte[random2].Play();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Lower-left counterpart: Categoria's effect clip at random3, registered by
    /// playSoundExploracionInfIzq.
    /// </summary>
    public void playSFXInfIzq()
    {
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesDomesticos[random3].Play();
                break;
            //Categoria animales salvajes
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesSalvajes[random3].Play();
                break;
            //Categoria objetos baño
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesBano[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesBano[random3].Play();
                break;
            //Categoria objetos cocina
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCocina[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCocina[random3].Play();
                break;
            //Categoria objetos ferreteria
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesHerramientas[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesHerramientas[random3].Play();
                break;
            //Categoria objetos musica
            case 5:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesInstrumentos[random3].Play();
                break;
            //Categoria medios transporte
            case 6:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesTransporte[random3];
                CanalAudioHover.isPlaying = true;
                SfxImagenesTransporte[random3].Play();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Lower-right counterpart: Categoria's effect clip at random4, registered by
    /// playSoundExploracionInfDer.
    /// </summary>
    public void playSFXInfDer()
    {
        switch (Categoria)
        {
            //Categoria animales domésticos
            case 0:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesDomesticos[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesDomesticos[random4].Play();
                break;
            //Categoria animales salvajes
            case 1:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesAnimalesSalvajes[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesAnimalesSalvajes[random4].Play();
                break;
            //Categoria objetos baño
            case 2:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesBano[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesBano[random4].Play();
                break;
            //Categoria objetos cocina
            case 3:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesCocina[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesCocina[random4].Play();
                break;
            //Categoria objetos ferreteria
            case 4:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesHerramientas[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesHerramientas[random4].Play();
                break;
            //Categoria objetos musica
            case 5:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesInstrumentos[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesInstrumentos[random4].Play();
                break;
            //Categoria medios transporte
            case 6:
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = SfxImagenesTransporte[random4];
                CanalAudioHover.isPlaying = true;
                SfxImagenesTransporte[random4].Play();
                break;
            // A Categoria outside 0 to 6 plays no effect clip.
            default:
                break;
        }
    }



    /// <summary>
    /// Public way to empty ListaObjetos; the next getRandomNumbers then refills it with four fresh
    /// entries.
    /// </summary>
    public void ClearLista ()
    {
        ListaObjetos.Clear();
    }
}
