/*
 * Runs a four-cell number activity in two phases, driven by actualizarPantalla, which OnEnable
 * calls once and attaches to the world manager's four buttons. The first four screens explore:
 * four distinct indices from 0 to 11 pick number sprites, and hovering a cell plays its spoken
 * clip and then its sound effect. The fifth screen asks about one of four distinct indices from 0
 * to 4, announced by name or by sound; hovering records an answer and clicking submits it. A
 * correct answer, or running out of retries, resets the counter so exploration restarts. Delayed
 * steps are queued through tareas.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class _ActividadConozcamosLosNumeros : MonoBehaviour
{
    [Header("Script Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;
    [Header("Assets Actividad")]
    public Sprite[] imagenesNumeros;
    /// <summary>
    /// Indexed by values from 0 to 4 in the question phase, as are preguntasNombresNumeros and
    /// preguntasSFXNumeros.
    /// </summary>
    public Sprite[] imagenesPreguntas;
    public AudioSource[] audiosNumeros;
    public AudioSource[] SfxNumeros;
    /// <summary>
    /// Indexed by PreguntaRuidos, so entries 0 and 1 are used.
    /// </summary>
    public AudioSource[] audiosInstruccionesPreguntas;
    public AudioSource[] preguntasNombresNumeros;
    public AudioSource[] preguntasSFXNumeros;
    /// <summary>
    /// checkCorrecta picks index 0 to 3 here; in audiosIncorrecto, index 0 is the final failure and
    /// 1 or 2 are retries.
    /// </summary>
    public AudioSource[] audiosCorrecto;
    public AudioSource[] audiosIncorrecto;
    public WorldManager worldManager;
    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;
    [Header("Numeros Random")]
    public int random1;
    [Header("Numeros Random")]
    public int random2;
    [Header("Numeros Random")]
    public int random3;
    [Header("Numeros Random")]
    public int random4;
    /// <summary>
    /// Holds the round's four indices in the order random1, random3, random4, random2, because
    /// getRandom2 calls getRandom3 before adding its own value; generarPregunta draws the target
    /// from it.
    /// </summary>
    public List<int> ListaObjetos;
    /// <summary>
    /// False on exploration screens, true while a question is open; it decides what a click and a
    /// hover do.
    /// </summary>
    public bool Preguntando;
    /// <summary>
    /// 0 or 1; picks the instruction clip and whether the target is announced by name (1) or by
    /// sound (0).
    /// </summary>
    public int PreguntaRuidos;
    /// <summary>
    /// Counts screens since the last reset: calls 1 to 4 are exploration, and the fifth opens a
    /// question.
    /// </summary>
    public int numeroActualizaciones;
    public int respuestaCorrecta;
    public int respuestaUsuario;
    /// <summary>
    /// Retries left after a wrong answer; checkCorrecta shows how it is spent.
    /// </summary>
    public int intentos;

    void OnEnable()
    {
       
        // Each click on any world button advances or answers through actualizarPantalla; OnDisable
        // removes the same listeners, so re-enabling does not attach them twice.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;
        Preguntando = false;
        tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[0].clip.length, worldManager.setBotonesActive);
        // Zeroing the counter before the first refresh makes this call show exploration screen 1.
        numeroActualizaciones = 0;
        actualizarPantalla();
        intentos = 3;
       
    }
    private void OnDisable()
    {
        // With the counter and indices cleared, the next OnEnable starts from exploration again.
        numeroActualizaciones = 0;
        random1 = 0;
        random2 = 0;
        random3 = 0;
        random4 = 0;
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
   /// Fills random1 to random4 with distinct indices through the chain getRandom2, getRandom3,
   /// getRandom4. It draws from 0 to 11 while exploring and from 0 to 4 while asking. Preguntando
   /// is set by the caller and does not change here, so only one branch runs.
   /// </summary>
   private void getRandomNumbers()
    {
        if (!Preguntando)
        {
            random1 = Random.Range(0, 12);
        ListaObjetos.Add(random1);
            Debug.Log(random1);
            getRandom2();
        }
         if (Preguntando)
        {
            random1 = Random.Range(0, 5);
            ListaObjetos.Add(random1);
            Debug.Log(random1);
            getRandom2();
        }
    }
    void getRandom2()
    {
        if (!Preguntando)
        {
            random2 = Random.Range(0, 12);
            // Redraws until it differs from random1; twelve values, or five while asking, leave
            // room for four distinct picks, so these loops end.
            while (random2 == random1)
            {

                random2 = Random.Range(0, 12);
            }
            // getRandom3 runs before random2 is added, so random3 and random4 enter ListaObjetos
            // ahead of random2.
            getRandom3();
            ListaObjetos.Add(random2);
        }
        if (Preguntando)
        {
            random2 = Random.Range(0, 5);
            while (random2 == random1)
            {

                random2 = Random.Range(0, 5);
            }
            getRandom3();
            ListaObjetos.Add(random2);
        }
    }
    void getRandom3()
    {
        if (!Preguntando)
        {
            random3 = Random.Range(0, 12);
            
            while (random3 == random1 || random3 == random2)
            {

                random3 = Random.Range(0, 12);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }
        if (Preguntando)
        {
            random3 = Random.Range(0, 5);

            while (random3 == random1 || random3 == random2)
            {

                random3 = Random.Range(0, 5);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }

    }
    void getRandom4()
    {

        if (!Preguntando)
        {
            random4 = Random.Range(0, 12);

            while (random4 == random1 || random4 == random2 || random4 == random3)
            {

                random4 = Random.Range(0, 12);
            }
            ListaObjetos.Add(random4);
        }
        if (Preguntando)
        {
            random4 = Random.Range(0, 5);

            // In the question phase only two of five values pass, e.g. with 0, 3 and 1 taken, only
            // 2 or 4 end the loop.
            while (random4 == random1 || random4 == random2 || random4 == random3)
            {

                random4 = Random.Range(0, 5);
            }
            ListaObjetos.Add(random4);
        }



    }
    /// <summary>
    /// Single click handler for both phases: while exploring it shows the next screen, while asking
    /// it grades the hovered answer.
    /// </summary>
    void actualizarPantalla()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        if (!Preguntando)
        {
            // Every screen reached from here, including the question screen that follows
            // exploration, starts with three retries.
            intentos = 3;
            getImagenesExploracion();
            // Runs even when getImagenesExploracion has just opened a question, because
            // generarPregunta has already read the list; clearing keeps the next round's four adds
            // from piling onto these.
            ListaObjetos.Clear();
            Debug.Log("Exploracion");
            return;
        }
        if (Preguntando)
        {
            Debug.Log("Preguntando true");
            checkCorrecta();
        }
    }
    /// <summary>
    /// Needs ListaObjetos to hold the four fresh indices, which the log line reads by position 0 to
    /// 3.
    /// </summary>
    void generarPregunta()
    {
        //Random entre preguntas de nombres y de sonidos.
        PreguntaRuidos = Random.Range(0, 2);
        Debug.Log(PreguntaRuidos);
        //Elige un entre las 4 imagenes.
        respuestaCorrecta = ListaObjetos[Random.Range(0, ListaObjetos.Count)];
        Debug.Log("Items En Lista: " + ListaObjetos[0].ToString() + ListaObjetos[1].ToString() + ListaObjetos[2].ToString() + ListaObjetos[3].ToString()) ;
        Debug.Log(respuestaCorrecta);
    }
    /// <summary>
    /// Hover handler for the top-left cell. While exploring it plays the spoken number and queues
    /// playSFXSupIzq after that clip's length. While asking it stores random1 as the answer and
    /// plays the kind of clip the prompt does not use: sounds when PreguntaRuidos is 1, names when
    /// it is 0. The other three cell handlers do the same with random2 to random4.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        if (!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosNumeros[random1];
            CanalAudioHover.isPlaying = true;
            audiosNumeros[random1].Play();
            tareas.Nueva(audiosNumeros[random1].clip.length, playSFXSupIzq);
        }
        if (Preguntando)
        {
            if (PreguntaRuidos == 1)
            {
                respuestaUsuario = random1;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasSFXNumeros[random1];
                CanalAudioHover.isPlaying = true;
                preguntasSFXNumeros[random1].Play();
                
            }
            if (PreguntaRuidos == 0)
            {
                respuestaUsuario = random1;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasNombresNumeros[random1];
                CanalAudioHover.isPlaying = true;
                preguntasNombresNumeros[random1].Play();
            }
        }
    }
    public void playSoundExploracionSupDer()
    {
        if (!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosNumeros[random2];
            CanalAudioHover.isPlaying = true;
            audiosNumeros[random2].Play();
            tareas.Nueva(audiosNumeros[random2].clip.length, playSFXSupDer);
        }
        if (Preguntando)
        {
            if (PreguntaRuidos == 1)
            {
                respuestaUsuario = random2;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasSFXNumeros[random2];
                CanalAudioHover.isPlaying = true;
                preguntasSFXNumeros[random2].Play();
            }
            if (PreguntaRuidos == 0)
            {
                respuestaUsuario = random2;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasNombresNumeros[random2];
                CanalAudioHover.isPlaying = true;
                preguntasNombresNumeros[random2].Play();
            }
        }
    }
    public void playSoundExploracionInfIzq()
    {
        if (!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosNumeros[random3];
            CanalAudioHover.isPlaying = true;
            audiosNumeros[random3].Play();
            tareas.Nueva(audiosNumeros[random3].clip.length, playSFXInfIzq);
        }
        if (Preguntando)
        {
            if (PreguntaRuidos == 1)
            {
                respuestaUsuario = random3;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasSFXNumeros[random3];
                CanalAudioHover.isPlaying = true;
                preguntasSFXNumeros[random3].Play();
            }
            if (PreguntaRuidos == 0)
            {
                respuestaUsuario = random3;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasNombresNumeros[random3];
                CanalAudioHover.isPlaying = true;
                preguntasNombresNumeros[random3].Play();
            }
        }
    }
    public void playSoundExploracionInfDer()
    {
        if (!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosNumeros[random4];
            CanalAudioHover.isPlaying = true;
            audiosNumeros[random4].Play();
            tareas.Nueva(audiosNumeros[random4].clip.length, playSFXInfDer);
        }
        if (Preguntando)
        {
            if (PreguntaRuidos == 1)
            {
                respuestaUsuario = random4;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasSFXNumeros[random4];
                CanalAudioHover.isPlaying = true;
                preguntasSFXNumeros[random4].Play();
            }
            if (PreguntaRuidos == 0)
            {
                respuestaUsuario = random4;
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = preguntasNombresNumeros[random4];
                CanalAudioHover.isPlaying = true;
                preguntasNombresNumeros[random4].Play();
            }
        }
    }
    /// <summary>
    /// Announces the target after the instruction clip that getImagenesExploracion has just
    /// started. The target clip is delayed by the instruction's length, and the buttons return once
    /// both have played, e.g. a 2 s instruction plus a 1.5 s target gives 3.5 s.
    /// </summary>
    public void respuestaCorrectaSound()
    {
        // Hover effects stay off while the prompt speaks, so hovering cannot cut it off.
        desactivarBotones();
        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesPreguntas[random1];
        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesPreguntas[random2];
        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesPreguntas[random3];
        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesPreguntas[random4];
       
        if (PreguntaRuidos == 1 && Preguntando == true)
        {
            CanalAudioHover.currentAudio = preguntasNombresNumeros[respuestaCorrecta];
            preguntasNombresNumeros[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaRuidos].clip.length);
            AudioRespuestaCorrecta = preguntasNombresNumeros[respuestaCorrecta];
            CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
            tareas.Nueva(AudioRespuestaCorrecta.clip.length + audiosInstruccionesPreguntas[PreguntaRuidos].clip.length, worldManager.setBotonesActive);
        }
        if (PreguntaRuidos == 0 && Preguntando == true) 
        { 
            CanalAudioHover.currentAudio = preguntasSFXNumeros[respuestaCorrecta];
            preguntasSFXNumeros[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaRuidos].clip.length);
            AudioRespuestaCorrecta = preguntasSFXNumeros[respuestaCorrecta];
            CanalAudioHover.currentAudio = AudioRespuestaCorrecta;
            tareas.Nueva(AudioRespuestaCorrecta.clip.length + audiosInstruccionesPreguntas[PreguntaRuidos].clip.length, worldManager.setBotonesActive);
        }
    }
    /// <summary>
    /// Clears pending tareas, so a delayed callback from the previous screen cannot fire on this
    /// one, then advances the counter. Screens 1 to 4 show number sprites for indices 0 to 11;
    /// screen 5 draws from 0 to 4, picks a target and shows question sprites.
    /// </summary>
    public void getImagenesExploracion()
    {
        tareas.listaTareas.Clear();
        numeroActualizaciones++;
        if (numeroActualizaciones <= 4)
        {
            Preguntando = false;
            getRandomNumbers();
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[0];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesNumeros[0].Play();
            // Buttons return one second after the intro clip ends.
            tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[0].clip.length + 1, worldManager.setBotonesActive);
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesNumeros[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesNumeros[random2];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesNumeros[random3];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesNumeros[random4];
        }
        if (numeroActualizaciones > 4)
        {
            Preguntando = true;
            getRandomNumbers();
            generarPregunta();
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesPreguntas[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesPreguntas[random2];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesPreguntas[random3];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesPreguntas[random4];
            // PreguntaRuidos, set by generarPregunta just above, chooses this instruction, and
            // respuestaCorrectaSound times the target clip to follow it.
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();
            respuestaCorrectaSound();
        }
    }
    /// <summary>
    /// Grades respuestaUsuario, the last cell hovered while asking, against respuestaCorrecta. With
    /// intentos at 3, the first three wrong answers each play a retry clip and lower it to 2, 1 and
    /// 0 while keeping the same question. The fourth plays audiosIncorrecto[0]. Both endings set
    /// Preguntando to false and the counter to 0, so the queued actualizarPantalla shows
    /// exploration screen 1.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        // Drops callbacks still queued from the prompt, such as its setBotonesActive.
        tareas.listaTareas.Clear();
        if (respuestaCorrecta == respuestaUsuario)
        {
            Preguntando = false;
            numeroActualizaciones = 0;
            int indiceCorrecto = Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            // Zeroing intentos does not reach the branches below, which both require a wrong
            // answer.
            intentos = 0;
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length , actualizarPantalla);
            // Buttons come back one second after the refresh, once the new screen is in place.
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }
        if (respuestaCorrecta != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            // Integer Random.Range excludes the upper bound, so this is 1 or 2; index 0 is kept
            // for the final failure.
            int indiceIncorrecto = Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            intentos -= 1;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1, worldManager.setBotonesActive);
        }
        else if(respuestaCorrecta != respuestaUsuario)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
            Preguntando = false;
            numeroActualizaciones = 0;
            tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla);
            tareas.Nueva(audiosIncorrecto[0].clip.length +1, worldManager.setBotonesActive);
        }
    }

    /// <summary>
    /// Only the HoverMouse components are switched off here; checkCorrecta also calls
    /// worldManager.desactivarBotones for the buttons themselves.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;

    }
    /// <summary>
    /// Queued by playSoundExploracionSupIzq to follow the spoken number; the other three play the
    /// sound effect for random2 to random4 the same way.
    /// </summary>
    public void playSFXSupIzq()
    {
            
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxNumeros[random1];
        CanalAudioHover.isPlaying = true;
        SfxNumeros[random1].Play();
    }
    public void playSFXSupDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxNumeros[random2];
        CanalAudioHover.isPlaying = true;
        SfxNumeros[random2].Play();
    }
    public void playSFXInfIzq()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxNumeros[random3];
        CanalAudioHover.isPlaying = true;
        SfxNumeros[random3].Play();
    }
    public void playSFXInfDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxNumeros[random4];
        CanalAudioHover.isPlaying = true;
        SfxNumeros[random4].Play();
    }
}
