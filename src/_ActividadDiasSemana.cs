/*
 * Runs a four-button weekday quiz: a few exploration screens that show picture sets with spoken
 * clips, then a question whose right picture sits in a random quadrant. OnEnable shows the first
 * exploration screen and hooks actualizarPantalla to the four worldManager buttons, so each click
 * either moves to the next exploration screen or, once Preguntando is set, goes to checkCorrecta
 * to grade the answer. generarPregunta builds a question in a fixed order: pick its kind, pick the
 * answer quadrant, fill respuestaCorrecta and four distinct distractor days, set the button
 * sprites, then play the instructions. The playSound methods read that same shared state (random1
 * to random4, respuestaCorrecta, cuadranteRandom1, PreguntaAD), so each quadrant's clip matches
 * its picture. Timed follow-ups go through tareas.Nueva and are dropped together by clearing
 * tareas.listaTareas when an answer is checked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;

/// <summary>
/// The array sizes this component relies on are: each per-quadrant sprite and audio array needs at
/// least two entries, because random1 is 0 or 1 during exploration. imagenesDias and audiosDias
/// need seven, audiosInstruccionesPreguntas five, audiosCorrecto four and audiosIncorrecto three.
/// </summary>
public class _ActividadDiasSemana : MonoBehaviour
{
    /// <summary>
    /// Supplies the four clickable buttons, the intro clips, setBotonesActive and its own
    /// desactivarBotones. All button listeners and HoverMouse toggling go through its buttons, not
    /// through the Boton fields below.
    /// </summary>
    public WorldManager worldManager;
    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;

    [Header("Dias")]
    public string today;
    public string tomorrow;
    public string yesterday;

    [Header("Numeros Random")]
    public int random1;

    [Header("Numeros Random")]
    public int random2;

    [Header("Numeros Random")]
    public int random3;

    [Header("Numeros Random")]
    public int random4;

    /// <summary>
    /// Day index, 0 to 6, announced after the instructions in question kinds 3 and 4. It is derived
    /// from the answer quadrant's day in getImagesPregunta.
    /// </summary>
    public int numeroAudioPregunta;
    /// <summary>
    /// Quadrant holding the right answer: 0 top-left, 1 top-right, 2 bottom-left, 3 bottom-right,
    /// matching the button order in getImagesPregunta.
    /// </summary>
    public int respuestaCuadrante;

    /// <summary>
    /// Receives the four distractors in draw order. actualizarPantalla empties it on every call,
    /// including clicks that only grade an answer.
    /// </summary>
    public List<int> ListaObjetos;
    public int cuadranteRandom1;

    /// <summary>
    /// Question kind, 0 to 4. 0 asks for the current weekday, 1 the one before it, 2 the one after;
    /// 3 and 4 use a shown day instead. It also indexes audiosInstruccionesPreguntas.
    /// </summary>
    public int PreguntaAD;
    public int randomPregunta;

    /// <summary>
    /// False during exploration and true while a question waits for answers. actualizarPantalla
    /// uses it to choose between advancing and grading, and the playSound methods use it to choose
    /// between exploration clips and day clips.
    /// </summary>
    public bool Preguntando;
    /// <summary>
    /// Retries left. It is set to 3 on each exploration step. Wrong answers at 3, 2 and 1 decrement
    /// it and keep the question, and a wrong answer at 0 ends it, so a question allows four wrong
    /// answers in total.
    /// </summary>
    public int intentos;

    /// <summary>
    /// Day index in a Monday = 0 … Sunday = 6 numbering, unlike DayOfWeek where Sunday is 0.
    /// imagenesDias and audiosDias must follow this order.
    /// </summary>
    public int respuestaCorrecta;
    /// <summary>
    /// Compared with respuestaCuadrante, so it uses the same 0 to 3 quadrant numbering.
    /// </summary>
    public int respuestaUsuario;

    /// <summary>
    /// Counts exploration screens. Values 0, 1 and 2 show exploration; when it reaches 3, the next
    /// screen becomes a question.
    /// </summary>
    public int numeroActualizaciones = 0;

    [Header("Assets Actividad")]
    #region Imagenes
    public Sprite[] imagenesDiasSupIzq;
    public Sprite[] imagenesDiasSupDer;
    public Sprite[] imagenesDiasInfIzq;
    public Sprite[] imagenesDiasInfDer;

    /// <summary>
    /// Seven day pictures indexed by respuestaCorrecta or a distractor day.
    /// </summary>
    public Sprite[] imagenesDias;
    #endregion

    #region AudioArribaIzquierda
    /// <summary>
    /// Exploration clip for each picture set, indexed by random1 in step with imagenesDiasSupIzq.
    /// </summary>
    public AudioSource[] audiosArribaIzquierda;
    #endregion

    #region AudioArribaDerecha
    public AudioSource[] audiosArribaDerecha;
    #endregion

    #region AudioAbajoDerecha
    public AudioSource[] audiosAbajoDerecha;
    #endregion

    #region AudioAbajoIzquierda
    public AudioSource[] audiosAbajoIzquierda;
    #endregion

    #region Audios

    /// <summary>
    /// Seven day clips in the same order as imagenesDias, so a quadrant's clip and picture share
    /// one index.
    /// </summary>
    public AudioSource[] audiosDias;
    public AudioSource[] audiosPreguntas;
    /// <summary>
    /// Indexed directly by PreguntaAD, so it needs five clips in kind order.
    /// </summary>
    public AudioSource[] audiosInstruccionesPreguntas;
    /// <summary>
    /// A clip from 0 to 3 is drawn on each correct answer.
    /// </summary>
    public AudioSource[] audiosCorrecto;
    /// <summary>
    /// Index 0 plays when the last try fails; indexes 1 and 2 are drawn for retries.
    /// </summary>
    public AudioSource[] audiosIncorrecto;
    #endregion

    [Header("Imagenes UI")]
    #region ImagenesUI
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;
    #endregion

    #region Botones de assets
    /// <summary>
    /// Their Image sprites are swapped for each screen; top-left, top-right, bottom-left,
    /// bottom-right are quadrants 0 to 3.
    /// </summary>
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;
    #endregion

    /// <summary>
    /// Resets all state so each activation starts a fresh cycle at the first exploration screen.
    /// </summary>
    void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        Preguntando = false;
        // Zero here makes getImagenesExploracion take the exploration branch rather than start a
        // question.
        numeroActualizaciones = 0;
        // Must run after the image setup. It picks the picture set and immediately shows the first
        // exploration screen, using the current value of numeroActualizaciones.
        getRandomNumber();

        intentos = 3;

        // Every button click lands in actualizarPantalla. The matching RemoveListener calls in
        // OnDisable keep repeated enables from stacking duplicate listeners.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);
    }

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
    /// Chooses the exploration picture set and then draws the screen; actualizarPantalla also uses
    /// it to move forward.
    /// </summary>
    private void getRandomNumber()
    {
            // Unity's integer Range excludes its upper bound, so this yields 0 or 1.
            random1 = UnityEngine.Random.Range(0, 2);
            getImagenesExploracion();
    }

    /// <summary>
    /// Range(0, 4) yields 0 to 3, one value per quadrant.
    /// </summary>
    private void getRandomCuadrante()
    {
        cuadranteRandom1 = UnityEngine.Random.Range(0, 4);
    }

    /// <summary>
    /// Branches on numeroActualizaciones. At 0 to 2 it shows another exploration screen; above 2 it
    /// switches into question mode. The two conditions do not overlap, so only one branch runs per
    /// call.
    /// </summary>
    private void getImagenesExploracion() // Obtiene los assets del apartado de exploracion que iran en los botones
    {
        if (numeroActualizaciones <= 2 && !Preguntando)
        {
            // isPlaying is cleared before the clip is swapped and set again after, so
            // CanalAudioHover never sees the old flag paired with the new clip.
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesTiempo[3];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesTiempo[3].Play();
            // Queues worldManager.setBotonesActive for 2 s after the intro clip's length, e.g. 5 s
            // for a 3 s clip.
            tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[3].clip.length + 2, worldManager.setBotonesActive);

            // All four quadrants use the same random1, so the screen always shows one complete
            // set.
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDiasSupIzq[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDiasSupDer[random1];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDiasInfIzq[random1];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDiasInfDer[random1];

        }

        if (numeroActualizaciones > 2 && !Preguntando)
        {
            // Hover components are turned off before the question audio starts; the question's
            // queued setBotonesActive follows later.
            desactivarBotones();
            // Set before generarPregunta so any click that arrives afterwards is graded, not
            // treated as exploration.
            Preguntando = true;
            generarPregunta();
        }
    }

    /// <summary>
    /// The order matters. CasosPreguntaAD fills the day numbers, sprites and numeroAudioPregunta,
    /// and getAudioPregunta reads numeroAudioPregunta for kinds 3 and 4.
    /// </summary>
    private void generarPregunta() // Genera la pregunta 
    {
        // Gives 0 to 4, one value per question kind.
        PreguntaAD = UnityEngine.Random.Range(0, 5); 
        getRandomCuadrante();
        CasosPreguntaAD(); 
        getAudioPregunta();
    }

    /// <summary>
    /// Maps today's English name to the Monday = 0 numbering and then draws the distractors. If no
    /// name matches, neither step runs and the earlier values remain.
    /// </summary>
    private void getDayNumber() // Obtener el numero del dia que responde el usuario
    {
        if(today == "Monday")
        {
            respuestaCorrecta = 0;
            getRandomNumbersPregunta();
        }

        if(today == "Tuesday")
        {
            respuestaCorrecta = 1;
            getRandomNumbersPregunta();
        }

        if(today == "Wednesday")
        {
            respuestaCorrecta = 2;
            getRandomNumbersPregunta();
        }

        if(today == "Thursday")
        {
            respuestaCorrecta = 3;
            getRandomNumbersPregunta();
        }

        if(today == "Friday")
        {
            respuestaCorrecta = 4;
            getRandomNumbersPregunta();
        }

        if(today == "Saturday")
        {
            respuestaCorrecta = 5;
            getRandomNumbersPregunta();
        }


        if(today == "Sunday")
        {
            respuestaCorrecta = 6;
            getRandomNumbersPregunta();
        }
    }

    /// <summary>
    /// Same lookup shifted back one day, wrapping: Monday gives 6 (Sunday) and Tuesday gives 0.
    /// </summary>
    private void getYesterdayNumber() // Obtener el numero del dia que respondera el usuario
    {
        if(today == "Monday")
        {
            respuestaCorrecta = 6;
            getRandomNumbersPregunta();
        }

        if(today == "Tuesday")
        {
            respuestaCorrecta = 0;
            getRandomNumbersPregunta();
        }

        if(today == "Wednesday")
        {
            respuestaCorrecta = 1;
            getRandomNumbersPregunta();
        }

        if(today == "Thursday")
        {
            respuestaCorrecta = 2;
            getRandomNumbersPregunta();
        }

        if(today == "Friday")
        {
            respuestaCorrecta = 3;
            getRandomNumbersPregunta();
        }

        if(today == "Saturday")
        {
            respuestaCorrecta = 4;
            getRandomNumbersPregunta();
        }


        if(today == "Sunday")
        {
            respuestaCorrecta = 5;
            getRandomNumbersPregunta();
        }
    }

    /// <summary>
    /// Same lookup shifted forward one day, wrapping: Saturday gives 6 and Sunday gives 0.
    /// </summary>
    private void getTomorrowNumber() // Obtener el numero del dia que respondera el usuario
    {
        if(today == "Monday")
        {
            respuestaCorrecta = 1;
            getRandomNumbersPregunta();
        }

        if(today == "Tuesday")
        {
            respuestaCorrecta = 2;
            getRandomNumbersPregunta();
        }

        if(today == "Wednesday")
        {
            respuestaCorrecta = 3;
            getRandomNumbersPregunta();
        }

        if(today == "Thursday")
        {
            respuestaCorrecta = 4;
            getRandomNumbersPregunta();
        }

        if(today == "Friday")
        {
            respuestaCorrecta = 5;
            getRandomNumbersPregunta();
        }


        if(today == "Saturday")
        {
            respuestaCorrecta = 6;
            getRandomNumbersPregunta();
        }


        if(today == "Sunday")
        {
            respuestaCorrecta = 0;
            getRandomNumbersPregunta();
        }
    }

    /// <summary>
    /// Starts a chain of rejection draws, random1 through random4, each redrawn until it differs
    /// from respuestaCorrecta and from the earlier draws. At most five of the seven values are
    /// excluded, so every loop can finish.
    /// </summary>
    private void getRandomNumbersPregunta() // Obtener 4 numeros aleatorios
    {
        random1 = UnityEngine.Random.Range(0, 7);
        while(random1 == respuestaCorrecta)
        {
            random1 = UnityEngine.Random.Range(0, 7);
        }
        // Appends rather than replaces, so the list only holds these four while actualizarPantalla
        // keeps emptying it.
        ListaObjetos.Add(random1);
        getRandom2();
    }

    private void getRandom2() // Obtener numero 2 diferente a los demas numeros obtenidos
    {
        random2 = UnityEngine.Random.Range(0, 7);
        while(random2 == random1 || random2 == respuestaCorrecta)
        {
            random2 = UnityEngine.Random.Range(0, 7);
        }
        ListaObjetos.Add(random2);
        getRandom3();
    }

    private void getRandom3() // Obtener numero 3 diferente a los demas numeros obtenidos
    {
        random3 = UnityEngine.Random.Range(0, 7);
        while(random3 == random1 || random3 == random2 || random3 == respuestaCorrecta)
        {
            random3 = UnityEngine.Random.Range(0, 7);
        }
        ListaObjetos.Add(random3);
        getRandom4();
    }

    private void getRandom4() // Obtener numero 4 diferente a los demas numeros obtenidos
    {
        random4 = UnityEngine.Random.Range(0, 7);
        // Example: with respuestaCorrecta 2 and earlier draws 0, 5 and 3, only 1, 4 and 6 are
        // accepted here.
        while(random4 == random1 || random4 == random2 || random4 == random3 || random4 == respuestaCorrecta)
        {
            random4 = UnityEngine.Random.Range(0, 7);
        }
        ListaObjetos.Add(random4);
    }

    /// <summary>
    /// Places the pictures for the current question kind and records respuestaCuadrante from
    /// cuadranteRandom1. The playSound methods assume this exact layout, so both must change
    /// together.
    /// </summary>
    private void getImagesPregunta() // Obtiene los assets de preguntas los cuales el jugador podra responder
    {
        switch(PreguntaAD)
        {
            #region HOY 
                // The answer quadrant shows respuestaCorrecta, and each other quadrant k shows the
                // distractor with number k+1. Example: with the answer in quadrant 1, random2 goes
                // unused and the buttons show random1, answer, random3, random4, which are four
                // different days.
                case (0):
                    if(cuadranteRandom1 == 0)
                    {
                        respuestaCuadrante = 0;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        respuestaCuadrante = 1;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];

                    }

                    if(cuadranteRandom1 == 2)
                    {
                        respuestaCuadrante = 2;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        respuestaCuadrante = 3;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                    }

                break;
            #endregion

            #region AYER
                // Same layout as kind 0; only the way respuestaCorrecta was computed differs.
                case(1):
                    if(cuadranteRandom1 == 0)
                    {
                        respuestaCuadrante = 0;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        respuestaCuadrante = 1;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];

                    }

                    if(cuadranteRandom1 == 2)
                    {
                        respuestaCuadrante = 2;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        respuestaCuadrante = 3;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                    }

                break;
            #endregion

            #region MAÑANA
                // Same layout as kind 0, with respuestaCorrecta set one day after today.
                case(2):
                    if(cuadranteRandom1 == 0)
                    {
                        respuestaCuadrante = 0;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        respuestaCuadrante = 1;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];

                    }

                    if(cuadranteRandom1 == 2)
                    {
                        respuestaCuadrante = 2;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        respuestaCuadrante = 3;
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[respuestaCorrecta];
                    }
                break;
            #endregion

            #region ANTES
                // All four buttons show the distractors random1 to random4. The answer is the day
                // in quadrant cuadranteRandom1, and the announced day is that day minus one.
                case(3):
                    if(cuadranteRandom1 == 0)
                    {
                        respuestaCuadrante = 0;
                            numeroAudioPregunta = random1 - 1;

                            // Wraps below Monday: a day of 0 gives -1, which becomes 6.
                            if(numeroAudioPregunta < 0)
                            {
                                numeroAudioPregunta = 6;
                            }

                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        respuestaCuadrante = 1;
                            numeroAudioPregunta = random2 - 1;

                            if(numeroAudioPregunta < 0)
                            {
                                numeroAudioPregunta = 6;
                            }
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];

                    }

                    if(cuadranteRandom1 == 2)
                    {
                        respuestaCuadrante = 2;
                            numeroAudioPregunta = random3 - 1;

                            if(numeroAudioPregunta < 0)
                            {
                                numeroAudioPregunta = 6;
                            }
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        respuestaCuadrante = 3;
                            numeroAudioPregunta = random4 - 1;

                            if(numeroAudioPregunta < 0)
                            {
                                numeroAudioPregunta = 6;
                            }
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }
                break;
            #endregion

            #region DESPUES
                // Same picture layout as kind 3, but the announced day is the answer quadrant's
                // day plus one.
                case(4):
                    if(cuadranteRandom1 == 0)
                    {
                        respuestaCuadrante = 0;
                            numeroAudioPregunta = random1 + 1;

                            // Wraps past Sunday: random1 = 6 gives 7, which becomes 0.
                            if(numeroAudioPregunta > 6)
                            {
                                numeroAudioPregunta = 0;
                            }

                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        respuestaCuadrante = 1;
                            numeroAudioPregunta = random2 + 1;

                            if(numeroAudioPregunta > 6)
                            {
                                numeroAudioPregunta = 0;
                            }
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 2)
                    {
                        respuestaCuadrante = 2;
                            numeroAudioPregunta = random3 + 1;

                            if(numeroAudioPregunta > 6)
                            {
                                numeroAudioPregunta = 0;
                            }
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        respuestaCuadrante = 3;
                            numeroAudioPregunta = random4 + 1;

                            if(numeroAudioPregunta > 6)
                            {
                                numeroAudioPregunta = 0;
                            }
                        BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDias[random1];
                        BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDias[random2];
                        BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDias[random3];
                        BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDias[random4];
                    }
                break;
            #endregion
        }
    }

    /// <summary>
    /// Kinds 0 to 2 read the current weekday first so respuestaCorrecta can be computed; kinds 3
    /// and 4 only need the four drawn days.
    /// </summary>
    private void CasosPreguntaAD() // Determinar los numeros y las imagenes segun la pregunta generada
    {
        switch(PreguntaAD)
        {
            #region HOY 
                case(0):
                // DayOfWeek.ToString() returns the English enum name whatever the culture, which
                // is what the day lookups compare against.
                today = System.DateTime.Now.DayOfWeek.ToString();
                getDayNumber();
                getImagesPregunta();
                break;
            #endregion

            #region AYER
                case(1):
                today = System.DateTime.Now.DayOfWeek.ToString();
                getYesterdayNumber();
                getImagesPregunta();
                break;
            #endregion

            #region MAÑANA
                case(2):
                today = System.DateTime.Now.DayOfWeek.ToString();
                getTomorrowNumber();
                getImagesPregunta();
                break;
            #endregion

            #region ANTES
                case(3):
                // respuestaCorrecta keeps its previous value here, 0 before any kind 0 to 2
                // question, and the four draws still avoid it.
                getRandomNumbersPregunta();
                getImagesPregunta();
                break;
            #endregion

            #region DESPUES
                case(4):
                getRandomNumbersPregunta();
                getImagesPregunta();
                break;
            #endregion
        }
    }

    /// <summary>
    /// Plays the instruction clip for PreguntaAD. For kinds 3 and 4 it then chains the announced
    /// day clip and queues setBotonesActive after both.
    /// </summary>
    public void getAudioPregunta() // Obtener el audio correspondiente de la pregunta
    {
        switch(PreguntaAD)
        {

            #region HOY 
                case(0):   
                audiosInstruccionesPreguntas[PreguntaAD].Play();
                // Buttons are queued for 1 s after the instruction clip ends.
                tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length + 1, worldManager.setBotonesActive);
                break;
            #endregion

            #region AYER
                case(1):
                audiosInstruccionesPreguntas[PreguntaAD].Play();
                tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length + 1, worldManager.setBotonesActive);
                break;
            #endregion

            #region MAÑANA
                case(2):
                audiosInstruccionesPreguntas[PreguntaAD].Play();
                tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length + 1, worldManager.setBotonesActive);
                break;
            #endregion

            #region ANTES
                case(3):
                    // All four quadrant branches are identical, so any cuadranteRandom1 from 0 to
                    // 3 gives the same audio sequence.
                    if(cuadranteRandom1 == 0)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        // Pointing currentAudio at the day clip lets a later Stop from a click or
                        // answer cut it off.
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        // PlayDelayed waits the instruction clip's length, so the day clip starts
                        // right as the instructions finish.
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        // Example: a 2 s instruction clip and a 1 s day clip give 2 × 2 + 1 + 1 =
                        // 6 s before setBotonesActive.
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1, worldManager.setBotonesActive);
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1,worldManager.setBotonesActive);
                    }

                    if(cuadranteRandom1 == 2)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1,worldManager.setBotonesActive);
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1,worldManager.setBotonesActive);
                    }
                break;
            #endregion

            #region DESPUES
                case(4):
                if(cuadranteRandom1 == 0)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1, worldManager.setBotonesActive);
                    }

                    if(cuadranteRandom1 == 1)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1,worldManager.setBotonesActive);
                    }

                    if(cuadranteRandom1 == 2)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1,worldManager.setBotonesActive);
                    }

                    if(cuadranteRandom1 == 3)
                    {
                        audiosInstruccionesPreguntas[PreguntaAD].Play();
                        CanalAudioHover.currentAudio = audiosDias[numeroAudioPregunta];
                        audiosDias[numeroAudioPregunta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaAD].clip.length);
                        tareas.Nueva(audiosInstruccionesPreguntas[PreguntaAD].clip.length * 2 + audiosDias[numeroAudioPregunta].clip.length + 1,worldManager.setBotonesActive);
                    }      
                break;
            #endregion
        }
    }

    /// <summary>
    /// Grades respuestaUsuario against respuestaCuadrante. Exactly one of three outcomes runs:
    /// correct, wrong with retries left, or wrong on the last try.
    /// </summary>
    public void checkCorrecta() // Verificar si la respuesta es correcta o no
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        // Clears pending queued calls, such as a setBotonesActive from the question audio, so only
        // the ones queued below take effect.
        tareas.listaTareas.Clear();
        if(respuestaCuadrante == respuestaUsuario)
        {
            // Resetting here lets the queued actualizarPantalla take its exploration branch, which
            // raises the count to 1. After a question only two exploration screens, at 1 and 2,
            // come before the next one.
            Preguntando = false;
            numeroActualizaciones = 0;
            CanalAudioHover.currentAudio.Stop();
            // One draw picks the praise clip that is stored, played and timed.
            int indiceCorrecto = UnityEngine.Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            // Set to 0 here; the queued actualizarPantalla sets it back to 3.
            intentos = 0;
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 2, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 2, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }

        // Uses the same comparison as the block above, so it cannot run after a correct answer.
        if(respuestaCuadrante != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            // Range(1, 3) gives 1 or 2 and leaves index 0 for the final failure.
            int indiceIncorrecto = UnityEngine.Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            // Example: starting from 3, the third wrong answer leaves 0, and the fourth then
            // reaches the final-failure branch.
            intentos = intentos - 1;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 2, worldManager.setBotonesActive);
        }

        else if(respuestaCuadrante != respuestaUsuario && intentos <= 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
            // Leaving question mode before the queued actualizarPantalla makes that call start a
            // new exploration screen instead of grading again.
            Preguntando = false;
            numeroActualizaciones = 0;
            // The screen changes right when the failure clip ends, with no added margin, while the
            // buttons wait 2 s longer.
            tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla);
            tareas.Nueva(audiosIncorrecto[0].clip.length + 2, worldManager.setBotonesActive);
        }
    }

    /// <summary>
    /// Serves both the button listeners and the queued calls after an answer. Outside a question it
    /// advances exploration; inside one it grades the click.
    /// </summary>
    void actualizarPantalla() // Actualizar la pantalla segun la repuesta del usuario
    {
            // Runs before the mode check, so both paths start with an empty list and silent audio.
            ListaObjetos.Clear();
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;

        if (!Preguntando)
        {
            // Bumped before getRandomNumber, which reads it. Going from 2 to 3 here is what turns
            // this screen into a question.
            numeroActualizaciones++;
            // Each exploration step restores the full three retries for the next question.
            intentos = 3;
            getRandomNumber();
            Debug.Log("Exploracion");
        }

        else if (Preguntando)
        {
            Debug.Log("Preguntando true");
            // checkCorrecta then runs with whatever respuestaUsuario holds at the moment of the
            // click.
            checkCorrecta();
        }
    }

    /// <summary>
    /// Plays the top-left quadrant's clip. In exploration it uses the current set; in a question it
    /// uses the day clip for the picture getImagesPregunta put there.
    /// </summary>
    public void playSoundExploracionSupIzq() // Reproducir el audio heredado de quien genera la pregunta en el area superior izquieraa
    {
        if(!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            // random1 is 0 or 1 here, because getRandomNumber ran for this screen.
            CanalAudioHover.currentAudio = audiosArribaIzquierda[random1];
            CanalAudioHover.isPlaying = true;
            audiosArribaIzquierda[random1].Play();
        }

        if(Preguntando)
            {
                #region CUADRANTE 1
                // When top-left holds the answer, kinds 0 to 2 show respuestaCorrecta there, while
                // kinds 3 and 4 show random1, so the clip follows the same split.
                if (cuadranteRandom1 == 0)
                {
                    #region HOY
                    if(PreguntaAD == 0)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region AYER
                    if(PreguntaAD == 1)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region MAÑANA
                    if(PreguntaAD == 2)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region ANTES
                    if(PreguntaAD == 3)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random1].Play();
                    }
                    #endregion

                    #region DESPUES
                    if(PreguntaAD == 4)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random1].Play();
                    }
                    #endregion
                }
                #endregion

                #region CUADRANTE 2
                // With the answer elsewhere, top-left always shows random1, whatever the question
                // kind.
                if (cuadranteRandom1 == 1)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random1].Play();
                }
                #endregion

                #region CUADRANTE 3
                if (cuadranteRandom1 == 2)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random1].Play();
                }
                #endregion

                #region CUADRANTE 4
                if (cuadranteRandom1 == 3)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random1];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random1].Play();
                }
                #endregion
                
            }
        
    }

    /// <summary>
    /// Plays the top-right clip in the same way as playSoundExploracionSupIzq, using random2 for
    /// the day shown there.
    /// </summary>
    public void playSoundExploracionSupDer() // Reproducir el audio heredado de quien genera la pregunta en el area superior derecha
    {
        if(!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosArribaDerecha[random1];
            CanalAudioHover.isPlaying = true;
            audiosArribaDerecha[random1].Play();
        }

        if(Preguntando)
            {
                #region CUADRANTE 1
                // The answer is in another quadrant, so top-right shows random2.
                if (cuadranteRandom1 == 0)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random2].Play();
                }
                #endregion

                #region CUADRANTE 2
                // When top-right holds the answer, kinds 0 to 2 show respuestaCorrecta and kinds 3
                // and 4 show random2.
                if (cuadranteRandom1 == 1)
                {
                    #region HOY
                    if(PreguntaAD == 0)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region AYER
                    if(PreguntaAD == 1)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region MAÑANA
                    if(PreguntaAD == 2)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region ANTES
                    if(PreguntaAD == 3)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random2];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random2].Play();
                    }
                    #endregion

                    #region DESPUES
                    if(PreguntaAD == 4)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random2];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random2].Play();
                    }
                    #endregion
                }
                #endregion

                #region CUADRANTE 3
                if (cuadranteRandom1 == 2)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random2].Play();
                }
                #endregion

                #region CUADRANTE 4
                if (cuadranteRandom1 == 3)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random2];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random2].Play();
                }
                #endregion
                
            }
                
    }

    /// <summary>
    /// Plays the bottom-left clip; in question mode the shown day is random3 unless this quadrant
    /// holds the answer for kinds 0 to 2.
    /// </summary>
    public void playSoundExploracionInfIzq() // Reproducir el audio heredado de quien genera la pregunta en el area inferior izquierda
    {
        if(!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosAbajoIzquierda[random1];
            CanalAudioHover.isPlaying = true;
            audiosAbajoIzquierda[random1].Play();
        }

        if(Preguntando)
            {
                #region CUADRANTE 1
                if (cuadranteRandom1 == 0)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random3].Play();
                }
                #endregion

                #region CUADRANTE 2
                if (cuadranteRandom1 == 1)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random3].Play();
                }
                #endregion

                #region CUADRANTE 3
                // When bottom-left holds the answer, kinds 0 to 2 use respuestaCorrecta and kinds
                // 3 and 4 use random3, as getImagesPregunta placed them.
                if (cuadranteRandom1 == 2)
                {
                    #region HOY
                    if(PreguntaAD == 0)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region AYER
                    if(PreguntaAD == 1)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region MAÑANA
                    if(PreguntaAD == 2)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region ANTES
                    if(PreguntaAD == 3)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random3];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random3].Play();
                    }
                    #endregion

                    #region DESPUES
                    if(PreguntaAD == 4)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random3];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random3].Play();
                    }
                    #endregion
                }
                #endregion

                #region CUADRANTE 4
                if (cuadranteRandom1 == 3)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random3];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random3].Play();
                }
                #endregion
                
            }
    }

    /// <summary>
    /// Plays the bottom-right clip; in question mode the shown day is random4 unless this quadrant
    /// holds the answer for kinds 0 to 2.
    /// </summary>
    public void playSoundExploracionInfDer() // Reproducir el audio heredado de quien genera la pregunta en el area inferior derecha
    {
        if(!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosAbajoDerecha[random1];
            CanalAudioHover.isPlaying = true;
            audiosAbajoDerecha[random1].Play();
        }

        if(Preguntando)
            {
                #region CUADRANTE 1
                if (cuadranteRandom1 == 0)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random4].Play();
                }
                #endregion

                #region CUADRANTE 2
                if (cuadranteRandom1 == 1)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random4].Play();
                }
                #endregion

                #region CUADRANTE 3
                if (cuadranteRandom1 == 2)
                {
                    CanalAudioHover.currentAudio.Stop();
                    CanalAudioHover.isPlaying = false;
                    CanalAudioHover.currentAudio = audiosDias[random4];
                    CanalAudioHover.isPlaying = true;
                    audiosDias[random4].Play();
                }
                #endregion

                #region CUADRANTE 4
                // When bottom-right holds the answer, kinds 0 to 2 use respuestaCorrecta and kinds
                // 3 and 4 use random4.
                if (cuadranteRandom1 == 3)
                {
                    #region HOY
                    if(PreguntaAD == 0)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region AYER
                    if(PreguntaAD == 1)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region MAÑANA
                    if(PreguntaAD == 2)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[respuestaCorrecta];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[respuestaCorrecta].Play();
                    }
                    #endregion

                    #region ANTES
                    if(PreguntaAD == 3)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random4];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random4].Play();
                    }
                    #endregion

                    #region DESPUES
                    if(PreguntaAD == 4)
                    {
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosDias[random4];
                        CanalAudioHover.isPlaying = true;
                        audiosDias[random4].Play();
                    }
                    #endregion
                }
                #endregion
                
            }
    }
    /// <summary>
    /// Only disables the HoverMouse component on each worldManager button; nothing in this class
    /// turns them back on.
    /// </summary>
    public void desactivarBotones() // Desactiva los botones mientras el audio esta sonando
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }
}
