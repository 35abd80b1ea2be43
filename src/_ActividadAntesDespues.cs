/*
 * Runs a four-button picture activity in two modes that share the fields below. In exploration,
 * each click on one of worldManager's four buttons reaches actualizarPantalla, which counts the
 * round and shows a random imagenesAntes sprite on the top buttons and its imagenesDespues partner
 * on the bottom ones. When the count passes 4, Preguntando turns on, the buttons get two sprites
 * of each set, and a prompt picked by PreguntaAD plays. The playSoundExploracion methods then
 * store in respuestaUsuario which set the touched slot holds, and the next click grades it in
 * checkCorrecta.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class _ActividadAntesDespues : MonoBehaviour
{
    /// <summary>
    /// Supplies the four buttons whose clicks drive the activity, the intro clips, and the
    /// setBotonesActive and desactivarBotones callbacks this class queues or calls.
    /// </summary>
    public WorldManager worldManager;

    [Header("Canales Audio")]
    
    public AudioLogic CanalAudioHover;
    public AudioSource AudioRespuestaCorrecta;

    [Header("Numeros Random")]

    public int random1;
    /// <summary>
    /// Layout 0–3 drawn for each question. Cases 0 and 1 put matching sprites on the diagonals and
    /// cases 2 and 3 in columns; the four playSound methods decode it with the same table as
    /// getImagesPregunta.
    /// </summary>
    public int cuadranteRandom1;
    public int cuadranteRandom2;
    /// <summary>
    /// 0 or 1. A value of 0 plays the audiosInstruccionesPreguntasAntes prompt and is answered
    /// correctly by a slot showing an imagenesAntes sprite; 1 does the same with the Despues
    /// arrays.
    /// </summary>
    public int PreguntaAD;
    public int randomCaso;
    
    //Variables Logicas
    public bool Preguntando;
    /// <summary>
    /// Retries left, reset to 3 on each exploration click. Starting from 3, wrong answers take it
    /// to 2, 1 and 0, and the fourth wrong answer ends the question.
    /// </summary>
    public int intentos;
    public int respuestaCorrecta;
    /// <summary>
    /// Written by whichever playSound method ran last while asking: 0 if that slot shows an
    /// imagenesAntes sprite, 1 if it shows imagenesDespues.
    /// </summary>
    public int respuestaUsuario;
    /// <summary>
    /// Exploration rounds shown so far. Values 0–4 show image pairs, and the click that makes it 5
    /// starts the question.
    /// </summary>
    public int numeroActualizaciones; 

    [Header("Assets Actividad")]

    public Sprite[] imagenesAntes;
    public Sprite[] imagenesDespues;
    public AudioSource[] audiosAntes;
    public AudioSource[] audiosDespues;
    public AudioSource[] audiosPreguntasAntes;
    public AudioSource[] audiosPreguntasDespues;
    public AudioSource[] audiosPreguntasMedio;
    public AudioSource[] audiosInstruccionesPreguntasAntes;
    public AudioSource[] audiosInstruccionesPreguntasDespues;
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
    /// Resets to exploration and draws the first pair before subscribing, so the first click counts
    /// as round 1. intentos is set after getRandomNumbers because nothing on that path reads it.
    /// </summary>
    void OnEnable()
    {

        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        Preguntando = false;
        numeroActualizaciones = 0;
        getRandomNumbers();
        intentos = 3;

        // All four buttons route to one handler, so the chosen slot is known only through
        // respuestaUsuario.
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);

        

    }
    /// <summary>
    /// Removes the listeners added in OnEnable, so that re-enabling does not register
    /// actualizarPantalla twice on each button.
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
    /// Picks a new random1 and redraws at once. In question mode the redraw does nothing, because
    /// both of its branches require Preguntando to be false.
    /// </summary>
    void getRandomNumbers()
    {
        random1 = UnityEngine.Random.Range(0,10);
        getImagenesExploracion();
    }

    void getImagenesExploracion()
    {
        // Exploration round: the intro clip at index 2 replaces the channel's current clip without
        // a Stop call, with isPlaying cleared and set around the swap.
        if(numeroActualizaciones <= 4 && Preguntando == false)
        {
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesTiempo[2];
            CanalAudioHover.isPlaying = true;
            worldManager.AudiosIntroActividadesTiempo[2].Play();
            // AudioClip.length is in seconds, so a 4 s intro hands tareas.Nueva 5 s together with
            // setBotonesActive.
            tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[2].clip.length+1, worldManager.setBotonesActive);
            Debug.Log("activandoBotones");



            // Both top buttons get imagenesAntes and both bottom buttons get imagenesDespues. The
            // exploration branches of the hover methods match this: top slots play audiosAntes,
            // bottom slots play audiosDespues.
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
            
        }
        // Question start. Preguntando must be set before getRandomNumbers, because that call
        // re-enters this method, and with the flag still false and the count above 4 it would
        // recurse without end. The fresh random1 lets the question use a pair other than the last
        // one shown.
        if(numeroActualizaciones > 4 && Preguntando == false)
        {
            desactivarBotones();
            Preguntando = true;
            getRandomNumbers();
            generarPregunta();
        }
    }

    /// <summary>
    /// Draws the layout (0–3) and the asked set (0–1), then places the sprites before starting the
    /// prompt audio.
    /// </summary>
    void generarPregunta()
    {
        cuadranteRandom1 = UnityEngine.Random.Range(0,4);
        PreguntaAD = UnityEngine.Random.Range(0,2);
        getImagesPregunta();
        getAudioPregunta();
    }

    /// <summary>
    /// Every layout shows two imagenesAntes and two imagenesDespues sprites of index random1, and
    /// the PreguntaAD 1 branch of each case is its PreguntaAD 0 branch with the sets swapped. Case
    /// 0 and case 1 produce the same two arrangements in opposite order, as do cases 2 and 3, so
    /// only four distinct arrangements exist. For example, case 2 with PreguntaAD 0 puts
    /// imagenesAntes in the left column.
    /// </summary>
    void getImagesPregunta()
    {
        switch(cuadranteRandom1)
        {
            case 0:
                if(PreguntaAD == 0)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                }
                if(PreguntaAD == 1)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                }
                break;
            
            case 1:
                if(PreguntaAD == 0)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                }
                if(PreguntaAD == 1)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                }
                break;
            
            case 2:
                if(PreguntaAD == 0)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                }
                if(PreguntaAD == 1)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                }
                break;

            case 3:
                if(PreguntaAD == 0)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesAntes[random1];
                }
                if(PreguntaAD == 1)
                {
                    BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonArribaDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                    BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesAntes[random1];
                    BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesDespues[random1];
                }
                break;
        }
    }

    /// <summary>
    /// Plays the instruction clip for the asked set, then starts audiosPreguntasMedio through
    /// PlayDelayed by the instruction's length, so the two play back to back. currentAudio points
    /// at the second clip, so a later Stop on the channel targets that clip. setBotonesActive is
    /// queued after both lengths plus 1.5 s; clips of 3 s and 2 s give 6.5 s.
    /// </summary>
    public void getAudioPregunta()
    {
        if(PreguntaAD == 0)
        {
            audiosInstruccionesPreguntasAntes[random1].Play();
            CanalAudioHover.currentAudio = audiosPreguntasMedio[random1];
            audiosPreguntasMedio[random1].PlayDelayed(audiosInstruccionesPreguntasAntes[random1].clip.length);
            tareas.Nueva(audiosInstruccionesPreguntasAntes[random1].clip.length+audiosPreguntasMedio[random1].clip.length+1.5f, worldManager.setBotonesActive);
            
        }
        if(PreguntaAD == 1)
        {
            audiosInstruccionesPreguntasDespues[random1].Play();
            CanalAudioHover.currentAudio = audiosPreguntasMedio[random1];
            audiosPreguntasMedio[random1].PlayDelayed(audiosInstruccionesPreguntasDespues[random1].clip.length);
            tareas.Nueva(audiosInstruccionesPreguntasDespues[random1].clip.length+audiosPreguntasMedio[random1].clip.length+1.5f, worldManager.setBotonesActive);
        }
    }



    /// <summary>
    /// Top-left slot. In exploration it plays only audiosAntes. While asking, it reads this slot's
    /// set from the getImagesPregunta table: imagenesAntes gives respuestaUsuario 0 and the
    /// audiosPreguntasAntes clip, imagenesDespues gives 1 and audiosPreguntasDespues. Layout 3 with
    /// PreguntaAD 0 puts imagenesDespues here, so the value is 1.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        if(Preguntando == false)
        {
            // Each swap stops the old clip and repoints currentAudio between isPlaying false and
            // true, then plays the new clip.
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosAntes[random1];
            CanalAudioHover.isPlaying = true;
            audiosAntes[random1].Play();
        }

        if(Preguntando == true)
        {
            switch(cuadranteRandom1)
            {
                case 0:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();


                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;
                
                case 1:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;
                
                case 2:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;

                case 3:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Top-right slot. Its audiosAntes clip always starts first; while asking, the switch below,
    /// which covers every layout and PreguntaAD value, stops that clip and plays the question clip.
    /// Layout 1 with PreguntaAD 0 shows imagenesAntes here, giving respuestaUsuario 0.
    /// </summary>
    public void playSoundExploracionSupDer()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosAntes[random1];
        CanalAudioHover.isPlaying = true;
        audiosAntes[random1].Play();

        if(Preguntando == true)
        {
            switch(cuadranteRandom1)
            {
                case 0:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;
                
                case 1:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;
                
                case 2:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;

                case 3:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Bottom-left slot, following the same pattern with audiosDespues as the first clip. Layout 2
    /// with PreguntaAD 1 shows imagenesDespues here, so respuestaUsuario becomes 1 and
    /// checkCorrecta counts the answer as right.
    /// </summary>
    public void playSoundExploracionInfIzq()
    {
         CanalAudioHover.currentAudio.Stop();
         CanalAudioHover.isPlaying = false;
         CanalAudioHover.currentAudio = audiosDespues[random1];
         CanalAudioHover.isPlaying = true;
        audiosDespues[random1].Play();

        if(Preguntando == true)
        {
            switch(cuadranteRandom1)
            {
                case 0:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;
                
                case 1:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;
                
                case 2:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;

                case 3:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Bottom-right slot. As in the other three handlers, the stored value names the set whose
    /// sprite getImagesPregunta placed here; layout 0 with PreguntaAD 0 gives imagenesAntes and so
    /// 0.
    /// </summary>
    public void playSoundExploracionInfDer()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = audiosDespues[random1];
        CanalAudioHover.isPlaying = true;
        audiosDespues[random1].Play();

        if(Preguntando == true)
        {
            switch(cuadranteRandom1)
            {
                case 0:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;
                
                case 1:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;
                
                case 2:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();

                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    break;

                case 3:
                    if(PreguntaAD == 0)
                    {
                        respuestaUsuario = 0;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasAntes[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasAntes[random1].Play();
                    }
                    if(PreguntaAD == 1)
                    {
                        respuestaUsuario = 1;
                        CanalAudioHover.currentAudio.Stop();
                        CanalAudioHover.isPlaying = false;
                        CanalAudioHover.currentAudio = audiosPreguntasDespues[random1];
                        CanalAudioHover.isPlaying = true;
                        audiosPreguntasDespues[random1].Play();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Clears tareas.listaTareas before queuing feedback, so pending entries such as the prompt's
    /// setBotonesActive are dropped.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        tareas.listaTareas.Clear();

        // Right answer: the count resets to 0. When the queued actualizarPantalla runs with
        // Preguntando false, it raises the count to 1 and draws a new pair, so only rounds 1–4
        // come before the next question, against five after OnEnable.
        if(PreguntaAD == respuestaUsuario)
        {
            
            Preguntando = false;
            numeroActualizaciones = 0;
            // Random.Range(0,4) yields 0–3, so audiosCorrecto needs at least four clips.
            int indiceCorrecto = UnityEngine.Random.Range(0,4);
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            // The queued actualizarPantalla restores intentos to 3.
            intentos=0;
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length+1f,worldManager.setBotonesActive);
            Debug.Log("Correcto");
            
        }

        // Wrong answer with retries left: plays audiosIncorrecto[1] or [2] and keeps the same
        // layout and question. The return is needed because, after a decrement from 1 to 0, the
        // next branch would otherwise also run.
        if(PreguntaAD != respuestaUsuario && intentos > 0 )
        {
            Debug.Log("Incorrecto");
            int indiceIncorrecto = UnityEngine.Random.Range(1,3);
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            intentos--;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length+1f,worldManager.setBotonesActive);
            return;
        }
            // No retries left: audiosIncorrecto[0] is reserved for this case, and exploration
            // resumes the same way as after a right answer.
            if(PreguntaAD != respuestaUsuario && intentos <= 0 )
            {
                Debug.Log("Incorrecto");
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = audiosIncorrecto[0];
                audiosIncorrecto[0].Play();
                Preguntando = false;
                numeroActualizaciones = 0;
                tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla);
                tareas.Nueva(audiosIncorrecto[0].clip.length+1f,worldManager.setBotonesActive);
            }


    }

    /// <summary>
    /// Stops the current clip, then either advances exploration (count +1, intentos back to 3, new
    /// pair, and the question at count 5) or grades the answer. When checkCorrecta queues this
    /// method, Preguntando is already false, so that call takes the exploration branch.
    /// </summary>
    void actualizarPantalla()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
       if(Preguntando == false)
        {
            numeroActualizaciones ++;
            intentos = 3;
            getRandomNumbers();
            Debug.Log("Exploracion");
        }
        else if(Preguntando == true)
        {
            Debug.Log("Preguntando true");
            checkCorrecta();
        }
    }
    /// <summary>
    /// Each of worldManager's four buttons must carry a HoverMouse component, because the
    /// GetComponent result is used without a check.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    } 
}
