/*
 * Runs a four-picture listening activity. In the first four rounds it shows four distinct items,
 * all from one half of a 14-item set (indices 0–6 or 7–13), and the slot handlers play each item's
 * spoken name followed by its sound effect. On the fifth refresh it switches to a question round:
 * one picture is swapped for an item from the other half, that item's sound is played, and the
 * player must pick the matching picture. OnEnable wires actualizarPantalla to the world manager's
 * four buttons, so a click either advances exploration or grades the answer, depending on
 * Preguntando. Delayed follow-ups such as re-enabling buttons are queued through tareas.Nueva.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class _ActividadLentoRapido : MonoBehaviour
{
    /// <summary>
    /// Supplies the four clickable buttons, the intro clips, and the
    /// setBotonesActive/desactivarBotones callbacks used here.
    /// </summary>
    public WorldManager worldManager;
    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;

    /// <summary>
    /// Overwritten with the correct item's sound effect in each question round.
    /// </summary>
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
    /// Because the four indices are distinct and come from one half, the sum runs from 6 to 18
    /// (0+1+2+3 to 3+4+5+6) for the lower half. For the upper half it runs from 34 to 46 (7+8+9+10
    /// to 10+11+12+13). So the &lt;=18 and &gt;=25 tests tell which half was drawn.
    /// </summary>
    public int randomsuma;
    /// <summary>
    /// Item indices in slot order. It is cleared before each draw, so it holds exactly four entries
    /// when generarPregunta reads indices 0–3.
    /// </summary>
    public List<int> ListaObjetos;  
    /// <summary>
    /// False during exploration rounds and true while a question awaits an answer.
    /// actualizarPantalla branches on it.
    /// </summary>
    public bool Preguntando;

    /// <summary>
    /// Counts exploration refreshes. Values 1–4 show new pictures, and 5 starts the question.
    /// </summary>
    public int numeroActualizaciones;
    public int respuestaCorrecta;
    /// <summary>
    /// Set by the playSoundExploracion handlers while a question is active, and compared in
    /// checkCorrecta.
    /// </summary>
    public int respuestaUsuario;
    /// <summary>
    /// Retries left before a wrong answer ends the question.
    /// </summary>
    public int intentos;
    /// <summary>
    /// Either 0 or 1. It selects the instruction clip and the delay used in respuestaCorrectaSound.
    /// </summary>
    public int PreguntaRuidos;

    [Header("Assets Actividad")]
    public Sprite[] imagenesActividad;

    public AudioSource[] audiosImagenes;
    public AudioSource[] SfxImagenes;
    /// <summary>
    /// Needs two entries, one per question type.
    /// </summary>
    public AudioSource[] audiosInstruccionesPreguntas;
    /// <summary>
    /// Needs four entries, since an index is drawn from 0 to 3.
    /// </summary>
    public AudioSource[] audiosCorrecto;
    /// <summary>
    /// Index 0 is played when retries run out, and indices 1–2 are played for a wrong answer with
    /// retries left.
    /// </summary>
    public AudioSource[] audiosIncorrecto;

    [Header("Imagenes UI")]
    public RawImage imagenSuperiorIzquierda;
    public RawImage imagenSuperiorDerecha;
    public RawImage imagenInferiorIzquierda;
    public RawImage imagenInferiorDerecha;

    /// <summary>
    /// The sprites of these buttons' Image components show the current items.
    /// </summary>
    public Button BotonArribaIzquierda;
    public Button BotonArribaDerecha;
    public Button BotonAbajoIzquierda;
    public Button BotonAbajoDerecha;
    

   

    /// <summary>
    /// Preguntando and the counter are reset before actualizarPantalla so that it takes the
    /// exploration path and shows round 1. The list filled by getRandomNumbers is cleared again
    /// inside that call. Listeners are added only after this first refresh.
    /// </summary>
    void OnEnable()
    {
        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;
        getRandomNumbers();
        Preguntando = false;
        numeroActualizaciones = 0;
        actualizarPantalla();
        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);
        intentos = 3;

    }


    /// <summary>
    /// Removing the same listeners keeps a later OnEnable from stacking duplicate calls per click.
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
    /// Range with ints excludes the maximum, giving 0–13. random1 fixes which half the other three
    /// are drawn from, and each value is appended to ListaObjetos.
    /// </summary>
    void getRandomNumbers()
    {
        random1 = UnityEngine.Random.Range(0, 14);
        ListaObjetos.Add(random1);
        getRandom2();

    }

    /// <summary>
    /// Redraws until the value differs from random1. Each half has seven values and at most three
    /// are taken, so the loop can end. For example, random1=9 draws random2 from 7–13 until it is
    /// not 9.
    /// </summary>
    void getRandom2()
    {
        if (random1 <= 6)
        {
            random2 = UnityEngine.Random.Range(0, 7);
            while (random2 == random1)
            {
                random2 = UnityEngine.Random.Range(0, 7);
            }
            ListaObjetos.Add(random2);
            getRandom3();
        }
        if (random1 > 6)
        {
            random2 = UnityEngine.Random.Range(7, 14);
            while (random2 == random1)
            {
                random2 = UnityEngine.Random.Range(7, 14);
            }
            ListaObjetos.Add(random2);
            getRandom3();

        }
    }

    /// <summary>
    /// Same rejection scheme, now avoiding both random1 and random2.
    /// </summary>
    void getRandom3()
    {
        if (random1 <= 6)
        {
            random3 = UnityEngine.Random.Range(0, 7);
            while (random3 == random1 || random3 == random2)
            {
                random3 = UnityEngine.Random.Range(0, 7);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }
        if (random1 > 6)
        {
            random3 = UnityEngine.Random.Range(7, 14);
            while (random3 == random1 || random3 == random2)
            {
                random3 = UnityEngine.Random.Range(7, 14);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }

    }

    /// <summary>
    /// Completes the chain and computes randomsuma. For example, 2, 5, 0 and 4 give 11, which marks
    /// the lower half.
    /// </summary>
    void getRandom4()
    {
        if (random1 <= 6)
        {
            random4 = UnityEngine.Random.Range(0, 7);
            while (random4 == random1 || random4 == random2 || random4 == random3)
            {
                random4 = UnityEngine.Random.Range(0, 7);
            }
            ListaObjetos.Add(random4);
        }
        if (random1 > 6)
        {
            random4 = UnityEngine.Random.Range(7, 14);
            while (random4 == random1 || random4 == random2 || random4 == random3)
            {
                random4 = UnityEngine.Random.Range(7, 14);
            }
            ListaObjetos.Add(random4);
        }
        randomsuma = random1 + random2 + random3 + random4;
    }

    /// <summary>
    /// Click listener for the world manager's buttons. It silences the channel first. In
    /// exploration it clears the list and restores three retries before loading the next round.
    /// During a question it grades the answer.
    /// </summary>
    void actualizarPantalla()
    {
        CanalAudioHover.currentAudio.Stop();
        CanalAudioHover.isPlaying = false;
        if (!Preguntando)
        {
            ListaObjetos.Clear();
            intentos = 3;
            getImagenesExploracion();
 
            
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
    /// Empties the pending task list first, then counts this refresh.
    /// </summary>
    public void getImagenesExploracion()
    {
        tareas.listaTareas.Clear();
        numeroActualizaciones++;

        if (numeroActualizaciones <= 4 && !Preguntando)
        {
            Preguntando = false;
            getRandomNumbers();
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesTiempo[0];           
                        CanalAudioHover.isPlaying = true;
            // Sums from 19 to 24 cannot occur, so exactly one intro clip plays: clip 0 for the
            // lower half, clip 1 for the upper. Buttons are re-enabled one second after the clip
            // ends.
            if (randomsuma <= 18)
            {  
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesTiempo[0];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosIntroActividadesTiempo[0].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[0].clip.length + 1, worldManager.setBotonesActive);
              
            }

            else if (randomsuma >= 25 && !Preguntando)
            {
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesTiempo[1];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosIntroActividadesTiempo[1].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[1].clip.length + 1, worldManager.setBotonesActive);
            }

            // Slots show the freshly drawn items in the same order as random1–random4.
            BotonArribaIzquierda.GetComponent<Image>().sprite = imagenesActividad[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite = imagenesActividad[random2];
            BotonAbajoIzquierda.GetComponent<Image>().sprite = imagenesActividad[random3];
            BotonAbajoDerecha.GetComponent<Image>().sprite = imagenesActividad[random4];
        }
        // Reached on the fifth refresh. For example, four clicks move the counter from 1 to 4, and
        // the fifth makes it 5. Hover is disabled, a fresh set is drawn and the question is built.
        if (numeroActualizaciones > 4 && !Preguntando)
        {
            desactivarBotones();
            Preguntando = true;
            getRandomNumbers();
            generarPregunta();
        }


    }  

    /// <summary>
    /// Picks the answer from the half opposite the drawn set. Range(7,13) gives 7–12 and Range(0,6)
    /// gives 0–5. The answer overwrites one random slot, so it never duplicates another shown item.
    /// For example, [2,5,0,4] with answer 9 in slot 2 becomes [2,5,9,4].
    /// </summary>
    void generarPregunta()
    {

        if (randomsuma <= 18)
        {
            PreguntaRuidos = 0;
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();
            respuestaCorrecta = UnityEngine.Random.Range(7, 13);
            ListaObjetos[UnityEngine.Random.Range(0, ListaObjetos.Count)] = respuestaCorrecta;
        }

        if (randomsuma >= 25)
        {
            PreguntaRuidos = 1;
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();
            respuestaCorrecta = UnityEngine.Random.Range(0, 6);
            ListaObjetos[UnityEngine.Random.Range(0, ListaObjetos.Count)] = respuestaCorrecta;
        }
        
        respuestaCorrectaSound();
        // Copies the edited list back so each slot handler reports the item now shown there.
        random1 = ListaObjetos[0];
        random2 = ListaObjetos[1];
        random3 = ListaObjetos[2];
        random4 = ListaObjetos[3];


    }

    /// <summary>
    /// Redraws the sprites from ListaObjetos. The answer's sound effect is delayed by the
    /// instruction clip's length so the two don't overlap. Buttons are re-enabled one second after
    /// both have played.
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
        tareas.Nueva(AudioRespuestaCorrecta.clip.length + audiosInstruccionesPreguntas[PreguntaRuidos].clip.length + 1, worldManager.setBotonesActive);

    }

    /// <summary>
    /// Disables only the HoverMouse components on the world manager's buttons. The Button
    /// components stay enabled.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;

    }

    /// <summary>
    /// Blocks input and drops queued tasks before grading, then takes one of three outcomes.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        tareas.listaTareas.Clear();
        // On a correct answer, returns to exploration with the counter at 0. The queued
        // actualizarPantalla then starts round 1 and resets intentos to 3, after the praise clip.
        if (respuestaCorrecta == respuestaUsuario)
        {
            Preguntando = false;
            numeroActualizaciones = 0;
            CanalAudioHover.currentAudio.Stop();
            int indiceCorrecto = UnityEngine.Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];            
            audiosCorrecto[indiceCorrecto].Play();
            intentos = 0;
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1f, worldManager.setBotonesActive);
            
            Debug.Log("Correcto");

        }
        // Starting from 3, wrong answers take intentos to 2, 1 and 0, so the fourth wrong answer
        // reaches the next branch. The return keeps that branch from running right after the
        // decrement to 0.
        if (respuestaCorrecta != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            int indiceIncorrecto = UnityEngine.Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            intentos--;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1, worldManager.setBotonesActive);
            return;

        }
        // Out of retries: plays the final clip and restarts exploration just like a correct
        // answer.
        if (respuestaCorrecta != respuestaUsuario && intentos <= 0)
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
    /// In exploration, plays the item's name and queues its sound effect for when the name ends.
    /// During a question, it records the chosen item and plays only its name.
    /// </summary>
    public void playSoundExploracionSupIzq()
    {
        tareas.listaTareas.Clear();
        if (!Preguntando)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random1];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random1].Play();
            tareas.Nueva(audiosImagenes[random1].clip.length, playSFXSupIzq);
        }
        if (Preguntando)
        {
            respuestaUsuario = random1;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random1];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random1].Play();

        }
    }

    /// <summary>
    /// Same as the top-left handler, for random2.
    /// </summary>
    public void playSoundExploracionSupDer()
    {
        tareas.listaTareas.Clear();
        if (!Preguntando)
        {           
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random2];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random2].Play();
            tareas.Nueva(audiosImagenes[random2].clip.length, playSFXSupDer);
           
        }
        if (Preguntando)
        {
            respuestaUsuario = random2;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random2];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random2].Play();

        }
    }

    /// <summary>
    /// Same as the top-left handler, for random3.
    /// </summary>
    public void playSoundExploracionInfIzq()
    {
        tareas.listaTareas.Clear();
        if (!Preguntando)
        {          
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random3];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random3].Play();
            tareas.Nueva(audiosImagenes[random3].clip.length, playSFXInfIzq);
        }
        if (Preguntando)
        {
            respuestaUsuario = random3;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random3];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random3].Play();

        }
    }

    /// <summary>
    /// Same as the top-left handler, for random4.
    /// </summary>
    public void playSoundExploracionInfDer()
    {
        tareas.listaTareas.Clear();
        if (!Preguntando)
        {    
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random4];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random4].Play();
            tareas.Nueva(audiosImagenes[random4].clip.length, playSFXInfDer);
        }
        if (Preguntando)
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
    /// Queued after the name clip. It repoints the channel and plays the slot item's sound effect.
    /// </summary>
    public void playSFXSupIzq()
    {  CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random1];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random1].Play();

    }
    /// <summary>
    /// Plays the sound effect for random2, queued after its name.
    /// </summary>
    public void playSFXSupDer()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random2];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random2].Play();
    }
    /// <summary>
    /// Plays the sound effect for random3, queued after its name.
    /// </summary>
    public void playSFXInfIzq()
    {
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random3];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random3].Play();
    }
    /// <summary>
    /// Plays the sound effect for random4, queued after its name.
    /// </summary>
    public void playSFXInfDer()
    { 
        CanalAudioHover.isPlaying = false;
        CanalAudioHover.currentAudio = SfxImagenes[random4];
        CanalAudioHover.isPlaying = true;
        SfxImagenes[random4].Play();
    }


    /// <summary>
    /// Empties the item list. The next draw refills it from scratch.
    /// </summary>
    public void ClearLista()
    {
        ListaObjetos.Clear();
    }
}
