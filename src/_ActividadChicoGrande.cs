/*
 * Runs a four-tile picture activity. For four screens it shows four distinct image indices, drawn
 * either all from 0–4 or all from 5–8, and lets the player hear each tile. On the next advance it
 * swaps one tile for an image from the other range and asks a question. Every WorldManager button
 * press enters through actualizarPantalla, and the Preguntando flag sends it either to
 * getImagenesExploracion or to checkCorrecta. The playSoundExploracion handlers use
 * random1–random4 to know which image sits on each button, and during a question they record the
 * pick in respuestaUsuario. Delayed follow-ups go through tareas.Nueva, and most entry points
 * clear tareas.listaTareas first so callbacks queued for an earlier step are dropped.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class _ActividadChicoGrande : MonoBehaviour
{
    public WorldManager worldManager;


    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;


    /// <summary>
    /// random1–random4 hold the image index shown on the top-left, top-right, bottom-left and
    /// bottom-right buttons, in that order.
    /// </summary>
    [Header("Numeros Random")]
    public int random1 = 0;
    [Header("Numeros Random")]
    public int random2 = 0;
    [Header("Numeros Random")]
    public int random3 = 0;
    [Header("Numeros Random")]
    public int random4 = 0;
    /// <summary>
    /// Only used to tell which range a set came from: low sets always total 6 to 10, high sets
    /// always total 26.
    /// </summary>
    public int randomsuma = 0;
    /// <summary>
    /// Image indices of the current screen in button order. actualizarPantalla clears it before
    /// each new set, so indices 0–3 hold the current tiles.
    /// </summary>
    public System.Collections.Generic.List<int> ListaObjetos;
    public bool Preguntando = false;
    /// <summary>
    /// Exploration screens shown since the last reset; the fifth call into getImagenesExploracion
    /// switches to a question.
    /// </summary>
    public int numeroActualizaciones = 0;
    public int respuestaCorrecta = 0;
    public int respuestaUsuario = 0;
    /// <summary>
    /// Retries left for the current question; every exploration screen restores it to 3.
    /// </summary>
    public int intentos = 0;
    /// <summary>
    /// Index into audiosInstruccionesPreguntas: 0 when the set was low, 1 when it was high.
    /// </summary>
    public int PreguntaRuidos = 0;


    [Header("Assets Actividad")]
    public Sprite[] imagenesActividad;
    public AudioSource[] audiosImagenes;
    public AudioSource[] SfxImagenes;
    public AudioSource[] audiosInstruccionesPreguntas;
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
    /// getRandomNumbers fills ListaObjetos here, but actualizarPantalla clears it and draws a fresh
    /// set, moving numeroActualizaciones from 0 to 1.
    /// </summary>
    private void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        // Every WorldManager button press advances the activity. OnDisable removes these same
        // delegates, so re-enabling does not add a second listener per button.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);
        random1 = 0;
        random2 = 0;
        random3 = 0;
        random4 = 0;
        randomsuma = 0;
        numeroActualizaciones = 0;
        Preguntando = false;
        getRandomNumbers();
        actualizarPantalla();
        intentos = 3;

    }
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

    /// <summary>
    /// Chains getRandom2–getRandom4 to draw four distinct indices. Integer Random.Range excludes
    /// its upper bound, so random1 is 0–8. The method appends to ListaObjetos and never clears it.
    /// </summary>
    private void getRandomNumbers()
    {
        random1 = Random.Range(0, 9);
        ListaObjetos.Add(random1);
        getRandom2();
    }

    /// <summary>
    /// random1 picks the pool for the other three draws: 0–3 when random1 is 0–4, and 5–8
    /// otherwise. The rejection loops always finish because enough free values remain. For example,
    /// random1 = 2 leaves exactly 0, 1 and 3 for the three later draws.
    /// </summary>
    private void getRandom2()
    {
        // The two ifs test complementary conditions, so exactly one of them runs.
        if (random1 <= 4)
        {
            random2 = Random.Range(0, 4);
            while (random2 == random1)
            {
                random2 = Random.Range(0, 4);
            }
            ListaObjetos.Add(random2);
            getRandom3();
        }
        if (random1 > 4)
        {
            random2 = Random.Range(5, 9);
            while (random2 == random1)
            {
                random2 = Random.Range(5, 9);
            }
            ListaObjetos.Add(random2);
            getRandom3();
        }
    }

        /// <summary>
        /// Rejects repeats of either earlier draw, staying in the same pool as getRandom2.
        /// </summary>
        private void getRandom3()
    {

        if (random1 <= 4)
        {
            random3 = Random.Range(0, 4);
            while (random3 == random1 || random3 == random2)
            {
                random3 = Random.Range(0, 4);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }
        if (random1 > 4)
        {
            random3 = Random.Range(5, 9);
            while (random3 == random1 || random3 == random2)
            {
                random3 = Random.Range(5, 9);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }
    }

    private void getRandom4()
    {
        if (random1 <= 4)
        {
            random4 = Random.Range(0, 4);
            while (random4 == random1 || random4 == random2 || random4 == random3)
            {
                random4 = Random.Range(0, 4);
            }
            ListaObjetos.Add(random4);
        }
        if (random1 > 4)
        {
            random4 = Random.Range(5, 9);
            while (random4 == random1 || random4 == random2 || random4 == random3)
            {
                random4 = Random.Range(5, 9);
            }
            ListaObjetos.Add(random4);
        }

        // Example: random1 = 4 with draws 0, 3 and 1 gives 8. A set with random1 = 4 totals 7 to
        // 10, and any other low set uses all of 0–3 and totals 6. A high set is always 5+6+7+8 =
        // 26, so the ≤10 / ≥11 tests elsewhere separate the two ranges.
        randomsuma = random1 + random2 + random3 + random4;
    }

    /// <summary>
    /// Stops the current hover audio. It then either starts a new exploration screen, clearing
    /// ListaObjetos and restoring three attempts, or grades the stored answer.
    /// </summary>
    void actualizarPantalla()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;

        if (Preguntando == false)
        {
            ListaObjetos.Clear();
            intentos = 3;
            getImagenesExploracion();
            Debug.Log("Exploracion");
        }
        else if (Preguntando == true)
        {
            Debug.Log("Preguntando true");
            checkCorrecta();
        }


    }

    public void getImagenesExploracion()
    {
        tareas.listaTareas.Clear();
        // Calls 1–4 after a reset show a new set. Call 5 turns the next set into a question.
        numeroActualizaciones++;
        if (numeroActualizaciones <= 4 && Preguntando == false)
        {
            Preguntando = false;
            getRandomNumbers();

            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;

            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[1];
            CanalAudioHover.isPlaying = true;
            
            // The intro clip is index 1 for a low set and index 2 for a high set. setBotonesActive
            // runs one second after the clip ends.
            if (randomsuma <= 10)
            {
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[1];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosIntroActividadesNumeros[1].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[1].clip.length + 1f, worldManager.setBotonesActive);

            }
            else if (randomsuma >= 11 && Preguntando == false)
            {
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[2];
                CanalAudioHover.isPlaying = true;

                worldManager.AudiosIntroActividadesNumeros[2].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[2].clip.length + 1f, worldManager.setBotonesActive);


            }

            // Sprites follow the same random1–random4 order that the playSoundExploracion handlers
            // use, so each button's picture and sound match.
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesActividad[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesActividad[random2];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesActividad[random3];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesActividad[random4];

        }
        else if (numeroActualizaciones > 4 && Preguntando == false)
        {
            // ListaObjetos was just cleared by actualizarPantalla, so this fresh set gives it
            // exactly four entries for generarPregunta to edit.
            desactivarBotones();
            Preguntando = true;
            getRandomNumbers();
            generarPregunta();
        }
    }

    /// <summary>
    /// Overwrites one random slot with an image from the opposite range, and that image becomes the
    /// answer. Example: low set {2,0,3,1} has randomsuma 6, so instruction 0 plays, and
    /// respuestaCorrecta = 7 in slot 1 gives {2,7,3,1}. Coming from the other range, it can never
    /// duplicate another tile. Range(0, 4) yields 0–3, so index 4 is never chosen as the answer.
    /// </summary>
    void generarPregunta()
    {
        if (randomsuma <= 10)
        {
            PreguntaRuidos = 0;
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();
            respuestaCorrecta = Random.Range(5, 9);
            ListaObjetos[Random.Range(0, ListaObjetos.Count)] = respuestaCorrecta;
        }
        if (randomsuma >= 11)
        {
            PreguntaRuidos = 1;
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();
            respuestaCorrecta = Random.Range(0, 4);
            ListaObjetos[Random.Range(0, ListaObjetos.Count)] = respuestaCorrecta;
        }

        respuestaCorrectaSound();
        // Copies the edited list back into random1–random4, so a press on the swapped tile stores
        // respuestaCorrecta as respuestaUsuario.
        random1 = ListaObjetos[0];
        random2 = ListaObjetos[1];
        random3 = ListaObjetos[2];
        random4 = ListaObjetos[3];

    }

    /// <summary>
    /// Shows the edited set and plays the answer's sound effect once the instruction clip's length
    /// has passed. Buttons return after both clips plus 2 s. For example, a 3 s instruction and a
    /// 1.5 s effect give 6.5 s.
    /// </summary>
    public void respuestaCorrectaSound()
    {
        desactivarBotones();
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesActividad[ListaObjetos[0]];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesActividad[ListaObjetos[1]];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesActividad[ListaObjetos[2]];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesActividad[ListaObjetos[3]];
        CanalAudioHover.currentAudio = SfxImagenes[respuestaCorrecta];
        SfxImagenes[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaRuidos].clip.length);

        AudioRespuestaCorrecta = SfxImagenes[respuestaCorrecta];
        CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
        tareas.Nueva(AudioRespuestaCorrecta.clip.length + audiosInstruccionesPreguntas[PreguntaRuidos].clip.length + 2f, worldManager.setBotonesActive);


    }



    /// <summary>
    /// Turns off only the HoverMouse components on the WorldManager buttons. The buttons themselves
    /// go through worldManager.desactivarBotones and setBotonesActive.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }
    /// <summary>
    /// Compares respuestaUsuario, last stored by a playSoundExploracion handler, with
    /// respuestaCorrecta.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        tareas.listaTareas.Clear();
        // On a correct pick the counter goes back to 0, so the scheduled actualizarPantalla starts
        // screen 1 of a new round. One of audiosCorrecto 0–3 plays, so that array needs four
        // clips.
        if (respuestaCorrecta == respuestaUsuario)
        {
            Preguntando = false;
            numeroActualizaciones = 0;
            CanalAudioHover.currentAudio.Stop();
            int indiceCorrecto = Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            intentos = 0;
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1f, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }
        // On a wrong pick intentos goes 3 → 2 → 1 → 0, playing audiosIncorrecto 1 or 2 each time
        // while the question stays open. Once intentos is 0, the else-if plays clip 0 and returns
        // to exploration, so a fourth wrong pick ends the question. Setting intentos to 0 on a
        // correct pick doesn't trigger these branches, because both require a mismatch.
        if (respuestaCorrecta != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            int indiceIncorrecto = Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            intentos -= 1;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1f, worldManager.setBotonesActive);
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
            tareas.Nueva(audiosIncorrecto[0].clip.length + 1f, worldManager.setBotonesActive);
        }

    }

    /// <summary>
    /// In exploration it plays the tile's name clip and queues its sound effect for when that clip
    /// ends. During a question it only records the pick and plays the name clip. Clearing tareas
    /// first drops a pending effect from another tile. The next three handlers repeat this for
    /// random2–random4.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        tareas.listaTareas.Clear();
        if (Preguntando == false)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random1];
            CanalAudioHover.isPlaying = true;

            audiosImagenes[random1].Play();
            tareas.Nueva(audiosImagenes[random1].clip.length, playSFXSupIzq);
        }
        else if (Preguntando == true)
        {
            respuestaUsuario = random1;

            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random1];
            CanalAudioHover.isPlaying = true;
            
            audiosImagenes[random1].Play();
        }
    }

    public void playSoundExploracionSupDer()
    {
        tareas.listaTareas.Clear();
        if (Preguntando == false)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random2];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random2].Play();
            tareas.Nueva(audiosImagenes[random2].clip.length, playSFXSupDer);

        }
        else if (Preguntando == true)
        {
            respuestaUsuario = random2;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random2];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random2].Play();
        }
    }

    public void playSoundExploracionInfIzq()
    {
        tareas.listaTareas.Clear();
        if (Preguntando == false)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random3];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random3].Play();
            tareas.Nueva(audiosImagenes[random3].clip.length, playSFXInfIzq);

        }
        else if (Preguntando == true)
        {
            respuestaUsuario = random3;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random3];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random3].Play();
        }
    }

    public void playSoundExploracionInfDer()
    {
        tareas.listaTareas.Clear();
        if (Preguntando == false)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random4];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random4].Play();
            tareas.Nueva(audiosImagenes[random4].clip.length, playSFXInfDer);

        }
        else if (Preguntando == true)
        {
            respuestaUsuario = random4;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random4];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random4].Play();
        }
    }

    /// <summary>
    /// Queued by playSoundExploracionSupIzq; it reads random1 when it runs, not when it was queued.
    /// </summary>
    public void playSFXSupIzq()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random1];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random1].Play();
    }
    public void playSFXSupDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random2];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random2].Play();
    }
    public void playSFXInfIzq()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random3];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random3].Play();
    }
    public void playSFXInfDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random4];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random4].Play();
    }

    /// <summary>
    /// After this, the next getRandomNumbers call fills indices 0–3 again.
    /// </summary>
    public void ClearLista()
    {
        ListaObjetos.Clear();
    }

}
