/*
 * Runs a "pick the smallest or the largest" round in Unity. On enable it picks one of four
 * categories, draws four distinct indices into that category's sprite and audio arrays, and
 * randomly asks for the smallest or the largest of the four values. The four values are shown on
 * four buttons, and whichever slot the exploration methods touched last becomes the player's
 * answer. checkCorrecta judges that answer when any of the world manager's four buttons is
 * clicked. Rounds are chained through tareas.Nueva: a feedback clip plays, getRandomNumbers builds
 * the next round, and that round's intro clip queues the buttons to come back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Depends on a WorldManager for the four clickable buttons, the intro clips, setBotonesActive and
/// desactivarBotones; the class's own four Boton fields only receive sprites.
/// </summary>
public class _ActividadMasChicoMasGrande : MonoBehaviour
{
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
    public int randomsuma;

    /// <summary>
    /// Each round appends its four draws here, in the order random1, random2, random3, random4.
    /// </summary>
    public List<int> ListaObjetos;

    public int numeroActualizaciones;

    /// <summary>
    /// Holds the winning value itself, not its slot; since the four draws differ, it matches
    /// exactly one slot.
    /// </summary>
    public int respuestaCorrecta;
    /// <summary>
    /// Set only by the four playSoundExploracion methods, so it holds the value of the slot
    /// explored last; checkCorrecta compares it with respuestaCorrecta.
    /// </summary>
    public int respuestaUsuario;

    /// <summary>
    /// Retries left in the current round; getCategoria sets it to 3, and each wrong click made
    /// while it is above zero takes one away.
    /// </summary>
    public int intentos;

    
    //Categorias
    public int PreguntaRuidos;
    /// <summary>
    /// Selects the asset set and the draw range: 0 uses the number assets with 10 values, 1 objects
    /// with 6, 2 animals with 6, 3 people with 5.
    /// </summary>
    public int Categoria;

    
    /// <summary>
    /// Draws index these arrays directly, so imagenesNumeros and audiosNumeros need at least 10
    /// entries, the object and animal arrays at least 6, and the people arrays at least 5; one
    /// index picks both the sprite and the sound of a slot.
    /// </summary>
    [Header("Assets Actividad")] 
    public Sprite[] imagenesNumeros;
    public Sprite[] imagenesObjetos;
    public Sprite[] imagenesAnimales;
    public Sprite[] imagenesPersonas;
    
    public AudioSource[] audiosNumeros;
    public AudioSource[] AudiosObjetos;
    public AudioSource[] audiosAnimales;
    public AudioSource[] audiosPersonas;
    
    
    /// <summary>
    /// checkCorrecta draws indices 0 to 4 here, so at least five clips are needed.
    /// </summary>
    public AudioSource[] audiosCorrecto;
    /// <summary>
    /// Index 0 is played only when a round is lost; indices 1 to 3 are the retry clips, so at least
    /// four entries are needed.
    /// </summary>
    public AudioSource[] audiosIncorrecto;
    
    
    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;
    /// <summary>
    /// These buttons only get their Image sprite changed; clicks are taken from the world manager's
    /// buttons.
    /// </summary>
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;
    
    
    
    /// <summary>
    /// Builds the first round right away, so its intro clip starts as soon as the component is
    /// enabled.
    /// </summary>
    private void OnEnable()
    {   
        // Categoria has to be set before getRandomNumbers, which branches on it for both the draw
        // range and the asset set.
        getCategoria();
        getRandomNumbers();
        intentos = 3;


        // The four RawImage fields are hidden on each enable; the round's pictures go onto the
        // button sprites.
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        
        // Each AddListener here is paired with a RemoveListener in OnDisable; without that
        // pairing, enabling the object again would add another listener and a single click would
        // run checkCorrecta more than once.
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

    #region actividad
    
    /// <summary>
    /// Starts a new round's state: three retries and a category from 0 to 3, because the int
    /// overload of Random.Range excludes its upper bound. It draws no items. checkCorrecta calls it
    /// before it queues getRandomNumbers, so during the feedback clip Categoria already belongs to
    /// the next round while random1 to random4 still hold the old one.
    /// </summary>
    void getCategoria()
    {
        intentos = 3;
        Categoria = Random.Range(0, 4);
    }

    
    /// <summary>
    /// First link of a chain: this draws random1, then getRandom2, getRandom3 and getRandom4 each
    /// draw one more value and call the next. getRandom4 ends with getPregunta and the category's
    /// image method, so one call builds the whole round.
    /// </summary>
    void getRandomNumbers()
    {
          switch (Categoria)
          {
              case 0:
                  random1 = Random.Range(0, 10);
                  ListaObjetos.Add(random1);
                  getRandom2();
                  break;
              
              case 1:
                  random1 = Random.Range(0, 6);
                  ListaObjetos.Add(random1);

                  getRandom2();
                  break;
              
              
              case 2:
                  random1 = Random.Range(0, 6);
                  ListaObjetos.Add(random1);

                  getRandom2();
                  break;
              
              
              case 3:
                  random1 = Random.Range(0, 5);
                  ListaObjetos.Add(random1);

                  getRandom2();
                  break;
          }
          
          

    }

    /// <summary>
    /// Redraws while the value equals random1, so the value kept differs from it; with random1 = 4,
    /// a draw of 4 is thrown away and a following draw of 1 is kept.
    /// </summary>
    void getRandom2()
    {
        switch (Categoria)
        {
            case 0:
                random2 = Random.Range(0, 10);

                while (random2 == random1)
                {
                    random2 = Random.Range(0, 10);
                }

                ListaObjetos.Add(random2);
                
                getRandom3();
                break;
            
            case 1:
                random2 = Random.Range(0,6);

                while (random2 == random1)
                {
                    random2 = Random.Range(0,6);
                }

                ListaObjetos.Add(random2);
                
                
                getRandom3();
                break;
            
            
            case 2:
                random2 = Random.Range(0,6);
                while (random2 == random1)
                {
                    random2 = Random.Range(0,6);
                }
                
                ListaObjetos.Add(random2);
                
                getRandom3();
                break;
            
            
            case 3:
                random2 = Random.Range(0,5);
                while (random2 == random1)
                {
                    random2 = Random.Range(0,5);
                }
                
                ListaObjetos.Add(random2);
                
                getRandom3();
                break;
        }
    }
    
    /// <summary>
    /// Same rejection draw, now against two taken values; for people, with 5 values and two taken,
    /// each draw is kept with probability 3/5.
    /// </summary>
    void getRandom3()
    {
        switch (Categoria)
        {
            case 0:
                random3 = Random.Range(0, 10);

                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 10);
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
                random3 = Random.Range(0, 6);

                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 6);
                }
                
                ListaObjetos.Add(random3);
                getRandom4();
                break;
            
            
            case 3:
                random3 = Random.Range(0, 5);

                while (random3 == random1 || random3 == random2)
                {
                    random3 = Random.Range(0, 5);
                }
                
                ListaObjetos.Add(random3);
                getRandom4();
                break;
        }
    }
    
    /// <summary>
    /// Rejects against all three earlier values. Every range holds at least 5 values, so a fourth
    /// distinct value exists and the loop can end. Only this method goes on to the question and the
    /// images, once all four slots are filled.
    /// </summary>
    void getRandom4()
    {
        switch (Categoria)
        {
            case 0:
                random4 = Random.Range(0, 10);

                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 10);

                }
                
                ListaObjetos.Add(random4);

                // getPregunta has to run after the fourth draw, because it compares all four
                // values.
                getPregunta();

                getImagesNumeros();
                break;
            
            
            case 1:
                random4 = Random.Range(0, 6);

                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 6);

                }
                
                ListaObjetos.Add(random4);

                getPregunta();

                getImagesObjetos();
                break;
            
            case 2:
                random4 = Random.Range(0, 6);

                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 6);

                }
                
                ListaObjetos.Add(random4);

                getPregunta();

                getImagesAnimales();
                break;
            
            case 3:
                random4 = Random.Range(0, 5);

                while (random4 == random1 || random4 == random2 || random4 == random3)
                {
                    random4 = Random.Range(0, 5);

                }
                
                ListaObjetos.Add(random4);

                getPregunta();

                getImagesPersonas();
                break;
        }
        
    }
    
    /// <summary>
    /// PreguntaRuidos is 0 or 1: 0 asks for the smallest value and 1 for the largest. Each test
    /// compares strictly against the other three; this works because the draws are distinct, so
    /// exactly one test in the chosen block holds. Example: with random1 to random4 = 7, 2, 5, 9,
    /// the answer is 2 for 0 and 9 for 1.
    /// </summary>
    void getPregunta()
    {
        PreguntaRuidos = Random.Range(0, 2);

        if (PreguntaRuidos == 0)
        {
            if (random1 < random2 && random1 < random3 && random1 < random4)
            {
                respuestaCorrecta = random1;
            }
            
            if (random2 < random1 && random2 < random3 && random2 < random4)
            {
                respuestaCorrecta = random2;
            }
            
            if (random3 < random2 && random3 < random1 && random3 < random4)
            {
                respuestaCorrecta = random3;
            }
            
            if (random4 < random2 && random4 < random3 && random4 < random1)
            {
                respuestaCorrecta = random4;
            }
        }
        
        
        if (PreguntaRuidos == 1)
        {
            if (random1 > random2 && random1 > random3 && random1 > random4)
            {
                respuestaCorrecta = random1;
            }
            
            if (random2 > random1 && random2 > random3 && random2 > random4)
            {
                respuestaCorrecta = random2;
            }
            
            if (random3 > random2 && random3 > random1 && random3 > random4)
            {
                respuestaCorrecta = random3;
            }
            
            if (random4 > random2 && random4 > random3 && random4 > random1)
            {
                respuestaCorrecta = random4;
            }
        }
    }
    

    /// <summary>
    /// Chooses the intro clip from worldManager.AudiosIntroActividadesNumeros by category and
    /// question: numbers use 5 and 6, objects 7 and 8, animals 9 and 10, people 11 and 12, which is
    /// 5 + 2 × Categoria + PreguntaRuidos. Objects asking for the largest gives 5 + 2 + 1 = 8.
    /// </summary>
    public void getImagesNumeros()
    {
        if (PreguntaRuidos == 0)
        {
            // The intro becomes CanalAudioHover.currentAudio, so the first exploration sound or
            // answer feedback cuts it off through currentAudio.Stop().
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[5];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[5].Play();
            // setBotonesActive is handed to tareas.Nueva with the intro length plus 1f; the
            // correct-answer path relies on this call to bring the buttons back for the new round.
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[5].clip.length + 1f, worldManager.setBotonesActive);
            getIMGNumbers();
        }
        
        if (PreguntaRuidos == 1)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[6];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[6].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[6].clip.length + 1f, worldManager.setBotonesActive);
            getIMGNumbers();
        }
    }
    
    
    /// <summary>
    /// Each sprite index is the drawn value, and each button gets the same slot that the matching
    /// playSoundExploracion method reads, so picture, sound and answer stay in line.
    /// </summary>
    void getIMGNumbers()
    {
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesNumeros[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesNumeros[random2];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesNumeros[random3];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesNumeros[random4];
    }

    /// <summary>
    /// Same steps as getImagesNumeros, with intro clip 7 for smallest and 8 for largest.
    /// </summary>
    public void getImagesObjetos()
    {
        if (PreguntaRuidos == 0)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[7];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[7].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[7].clip.length + 1f, worldManager.setBotonesActive);
            getIMGObjects();
        }

        if (PreguntaRuidos == 1)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[8];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[8].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[8].clip.length + 1f, worldManager.setBotonesActive);
            getIMGObjects();
        }
        
    }
    
    
    /// <summary>
    /// Same slot layout as getIMGNumbers; object draws stay below 6.
    /// </summary>
    void getIMGObjects()
    {
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesObjetos[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesObjetos[random2];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesObjetos[random3];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesObjetos[random4];
    }
    
    
    /// <summary>
    /// Same steps as getImagesNumeros, with intro clips 9 and 10.
    /// </summary>
    public void getImagesAnimales()
    {
        if (PreguntaRuidos == 0)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[9];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[9].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[9].clip.length + 1f, worldManager.setBotonesActive);
            getIMGAnimales();
        }

        if (PreguntaRuidos == 1)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[10];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[10].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[10].clip.length + 1f, worldManager.setBotonesActive);
            getIMGAnimales();
        }
    }
    
    
    void getIMGAnimales()
    {
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAnimales[random2];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAnimales[random3];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAnimales[random4];
    }
    
    
    /// <summary>
    /// Same steps as getImagesNumeros, with intro clips 11 and 12; people draws come from only 5
    /// values.
    /// </summary>
    public void getImagesPersonas()
    {
        if (PreguntaRuidos == 0)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[11];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[11].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[11].clip.length + 1f, worldManager.setBotonesActive);
            getIMGPersonas();
        }
        if (PreguntaRuidos == 1)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[12];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[12].Play();
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[12].clip.length + 1f, worldManager.setBotonesActive);
            getIMGPersonas();
        }
    }
    
    
    
    
    void getIMGPersonas()
    {
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesPersonas[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesPersonas[random2];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesPersonas[random3];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesPersonas[random4];
    }
    #endregion


    #region Sonido/Exploracion
        /// <summary>
        /// Exploring the top-left slot records random1 as the player's answer, then plays that
        /// item's sound from the current category's array. CanalAudioHover.currentAudio must not be
        /// null here; a getImages method sets it when a round is built.
        /// </summary>
        public void playSoundExploracionSupIzq()
        {
            // The value is stored, not the slot, matching how respuestaCorrecta is stored.
            respuestaUsuario = random1;
            switch (Categoria)
            {
                case 0:
                    // Stopping currentAudio first cuts off the intro or the previous item sound,
                    // so this channel plays one clip at a time.
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosNumeros[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosNumeros[random1].Play();
                    break;
                
                
                case 1:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = AudiosObjetos[random1];
                    CanalAudioHover.isPlaying = true;
                    AudiosObjetos[random1].Play();
                    break;
                
                
                case 2:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosAnimales[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosAnimales[random1].Play();
                    break;
                
                case 3:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosPersonas[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosPersonas[random1].Play();
                    break;
            }
        }
        
        /// <summary>
        /// Top-right counterpart of playSoundExploracionSupIzq, working on random2.
        /// </summary>
        public void playSoundExploracionSupDer()
        {
            respuestaUsuario = random2;

            switch (Categoria)
            {
                case 0:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosNumeros[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosNumeros[random2].Play();
                    break;
                
                
                case 1:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = AudiosObjetos[random2];
                    CanalAudioHover.isPlaying = true;
                    AudiosObjetos[random2].Play();
                    break;
                
                
                case 2:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosAnimales[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosAnimales[random2].Play();
                    break;
                
                case 3:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosPersonas[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosPersonas[random2].Play();
                    break;
            }
        }
        
        /// <summary>
        /// Bottom-left counterpart, working on random3.
        /// </summary>
        public void playSoundExploracionInfIzq()
        {
            respuestaUsuario = random3;

            switch (Categoria)
            {
                case 0:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosNumeros[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosNumeros[random3].Play();
                    break;
                
                case 1:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = AudiosObjetos[random3];
                    CanalAudioHover.isPlaying = true;
                    AudiosObjetos[random3].Play();
                    break;
                
                
                case 2:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosAnimales[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosAnimales[random3].Play();
                    break;
                
                
                case 3:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosPersonas[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosPersonas[random3].Play();
                    break;
            }
        }
        
        /// <summary>
        /// Bottom-right counterpart, working on random4. Whichever of these four methods ran last
        /// decides what checkCorrecta judges.
        /// </summary>
        public void playSoundExploracionInfDer()
        {
            respuestaUsuario = random4;
            
            switch (Categoria)
            {
                case 0:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosNumeros[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosNumeros[random4].Play();
                    break;
                
                
                case 1:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = AudiosObjetos[random4];
                    CanalAudioHover.isPlaying = true;
                    AudiosObjetos[random4].Play();
                    break;
                
                
                case 2:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosAnimales[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosAnimales[random4].Play();
                    break;
                
                
                case 3:
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosPersonas[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosPersonas[random4].Play();
                    break;
            }
        }


        /// <summary>
        /// Judges a click on any of the world manager's four buttons against the slot explored
        /// last. A right answer, or a wrong one with no retries left, starts a new round after the
        /// feedback clip. A wrong answer with retries left keeps the same items and only brings the
        /// buttons back.
        /// </summary>
        public void checkCorrecta()
        {
            // Turns off hover first, so respuestaUsuario cannot change while feedback plays, and
            // locks the buttons, so a click during the feedback is not judged again.
            desactivarBotones();
            worldManager.desactivarBotones();

            // Entries queued before this click are dropped here, so only the tasks queued below
            // follow this click.
            tareas.listaTareas.Clear();
            
            if (respuestaCorrecta == respuestaUsuario)
            {
                int indiceCorrecto = Random.Range(0, 5);
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
                audiosCorrecto[indiceCorrecto].Play();
                
                intentos = 0;
                // Sets intentos back to 3 and picks the next category. getRandomNumbers then waits
                // until the feedback clip ends, and its image method queues setBotonesActive after
                // the new intro.
                getCategoria();
                tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, getRandomNumbers);
                
                Debug.Log("Correcto");
            }
            
            // By this point the correct branch has already reset intentos, but this test and the
            // else-if below both need a mismatch, so a correct click reaches neither of them.
            if (respuestaCorrecta != respuestaUsuario && intentos > 0)
            {
                Debug.Log("Incorrecto");
                // Range(1, 4) gives 1, 2 or 3, which leaves index 0 for the lost-round clip.
                int indiceIncorrecto = Random.Range(1, 4);
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
                audiosIncorrecto[indiceIncorrecto].Play();

                // Trace from intentos = 3: the first three wrong clicks take it to 2, 1 and 0,
                // each with a retry. The fourth wrong click finds 0 and goes to the else-if.
                intentos--;
                // No new round here: the same four items stay, and only the buttons come back
                // after the clip plus 1f.
                tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1f, worldManager.setBotonesActive);
            }
            
            
            else if (respuestaCorrecta != respuestaUsuario && intentos <= 0)
            {
                Debug.Log("Incorrecto");
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = audiosIncorrecto[0];
                audiosIncorrecto[0].Play();
                numeroActualizaciones = 0;
                
                // Resets intentos to 3 and picks the next category now; that category's items are
                // drawn only when getRandomNumbers runs after the clip.
                getCategoria();

                // The next round is built when the failure clip ends, and its image method starts
                // the new intro and queues setBotonesActive again.
                tareas.Nueva(audiosIncorrecto[0].clip.length, getRandomNumbers);
                // The buttons come back one second after the failure clip.
                tareas.Nueva(audiosIncorrecto[0].clip.length + 1f, worldManager.setBotonesActive);
            }
        }


        /// <summary>
        /// Turns off the HoverMouse component on each of the world manager's four buttons; this
        /// class never turns them back on.
        /// </summary>
        public void desactivarBotones()
        {
            worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false; 
            worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
            worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
            worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;

        }
    #endregion
}
