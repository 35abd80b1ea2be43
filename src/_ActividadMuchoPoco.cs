/*
 * Runs a four-picture listening activity in two phases, tracked by the Preguntando flag. In
 * exploration, each click on one of worldManager's four buttons calls actualizarPantalla. That
 * call draws four distinct picture indices from one half of 0–11 and shows their sprites, and the
 * playSoundExploracion handlers then play each picture's name followed by its sound effect. After
 * four exploration screens, the next click switches to question mode: generarPregunta swaps one
 * index for a value from the other half and plays an instruction and that picture's effect. The
 * player's pick, stored in respuestaUsuario by a playSoundExploracion handler, is judged by
 * checkCorrecta on the following click, and a correct answer or running out of attempts resets the
 * flag and counter so exploration starts again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class _ActividadMuchoPoco : MonoBehaviour
{
    /// <summary>
    /// Supplies the four buttons whose clicks drive actualizarPantalla, the intro clips, and
    /// setBotonesActive and desactivarBotones.
    /// </summary>
    public WorldManager worldManager;

    [Header("Canales Audio")]
    public AudioLogic CanalAudioHover;

    /// <summary>
    /// Set by respuestaCorrectaSound to the answer's SfxImagenes entry; its clip length is part of
    /// the delay before the buttons come back.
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
     /// Sum of the four indices, used only to tell which half they came from: four distinct values
     /// from 0–5 add up to at most 2+3+4+5 = 14, and four from 6–11 to at least 6+7+8+9 = 30.
     /// </summary>
     public int randomsuma;

    /// <summary>
    /// The current four indices in button order; getRandomNumbers only appends, so each round
    /// clears it first to keep positions 0–3 fresh.
    /// </summary>
    public List<int> ListaObjetos;

    /// <summary>
    /// False while exploring, true while a question waits for an answer; actualizarPantalla and the
    /// playSoundExploracion handlers branch on it.
    /// </summary>
    public bool Preguntando;

    /// <summary>
    /// Counts exploration screens since the last reset; once it passes 4 the next screen is a
    /// question.
    /// </summary>
    public int numeroActualizaciones;
    /// <summary>
    /// Index of the picture from the other half, the answer checkCorrecta expects.
    /// </summary>
    public int respuestaCorrecta;

    /// <summary>
    /// Index of the picture last chosen, written by a playSoundExploracion handler in question
    /// mode.
    /// </summary>
    public int respuestaUsuario;

    /// <summary>
    /// Wrong answers that still allow a retry; set to 3 at the start of each exploration round.
    /// </summary>
    public int intentos;

    /// <summary>
    /// Index into audiosInstruccionesPreguntas: 0 when the drawn pictures come from 0–5, 1 when
    /// they come from 6–11.
    /// </summary>
    public int PreguntaRuidos;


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
    /// Starts each activation in exploration; actualizarPantalla here builds the first screen,
    /// bringing numeroActualizaciones to 1, and OnDisable removes the same listeners so repeated
    /// enables don't stack them.
    /// </summary>
    void OnEnable() //Aqui se escuchan los eventos de click de los botones
    {
        Preguntando = false;
        numeroActualizaciones = 0;
        getRandomNumbers();
        actualizarPantalla();

        imagenSuperiorIzquierda.enabled = false;
        imagenSuperiorDerecha.enabled = false;
        imagenInferiorDerecha.enabled = false;
        imagenInferiorIzquierda.enabled = false;

        worldManager.BotonSuperiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.AddListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.AddListener(actualizarPantalla);

        intentos = 3;
    }
    
    void OnDisable() // aqui los eventos de los botones desactivados
    {
        worldManager.BotonSuperiorIzquierda.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonSuperiorDerecha.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonInferiorIzquierda.onClick.RemoveListener(actualizarPantalla);
        worldManager.BotonInferiorDerecha.onClick.RemoveListener(actualizarPantalla);
    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }


    void getRandomNumbers() // genero numero randdom 1
    {
        // Integer Random.Range excludes its upper bound, so this gives 0–11; the first value
        // decides which half (0–5 or 6–11) all four come from.
        random1 = Random.Range(0, 12);
        ListaObjetos.Add(random1);
        getRandom2();
    }

    void getRandom2() //genero numero random 2
    {
        // The two ifs are exclusive, so exactly one branch runs and continues the chain into
        // getRandom3.
        if (random1 <= 5) //si el primer numero es numero 0-5
        {
            random2 = Random.Range(0, 6); //el segundo numero es un numero numero 0-5
            // Redraws until distinct; each half has six values and at most three are taken, so
            // these loops always end.
            while (random2 == random1) //si el numero es igual al anterior vuelva a generar
            {
                random2 = Random.Range(0, 6);
            }
                ListaObjetos.Add(random2);
                

                
                

            getRandom3();
        }

        if (random1 > 5) //si el primer numero es numero 6-11
        {
            random2 = Random.Range(6, 12); //el segundo numero es un numero numero 6-11
            while (random2 == random1) //si el numero es igual al anterior vuelva a generar
            {
                random2 = Random.Range(6, 12);
            }
                ListaObjetos.Add(random2);
                
                
                
            getRandom3();
        }
    }

    void getRandom3()
    {
        if (random1 <= 5)
        { //si los dos primeros numeros son 0-5
            random3 = Random.Range(0, 6); //el tercero debe ser de 0-5
            while (random3 == random1 || random3 == random2) //el tercer numero debe ser diferente a los dos primeros
            {
                random3 = Random.Range(0, 6);
            }
           
            ListaObjetos.Add(random3);
            getRandom4();
        }

        if (random1 > 5)
        { //si los dos primeros numeros son 6-11
            random3 = Random.Range(6, 12); //el tercero debe ser de 6-11
            while (random3 == random1 || random3 == random2) //el tercer numero debe ser diferente a los dos primeros
            {
                random3 = Random.Range(6, 12);
            }
            ListaObjetos.Add(random3);
            getRandom4();
        }
    }

    void getRandom4()
    {
        if (random1 <= 5)
        {//si los 3 primeros numeros son 0-5
            random4 = Random.Range(0, 6); //el cuarto tambien debe serlo
            while (random4 == random1 || random4 == random2 || random4 == random3) //el cuarto numero debe ser diferente a los anteriores
            {
                random4 = Random.Range(0, 6);
            }
            ListaObjetos.Add(random4);
        }

        if (random1 > 5)
        {//si los 3 primeros numeros son 6-11
            random4 = Random.Range(6, 12); //el cuarto tambien debe serlo
            while (random4 == random1 || random4 == random2 || random4 == random3) //el cuarto numero debe ser diferente a los anteriores
            {
                random4 = Random.Range(6, 12);
            }
            ListaObjetos.Add(random4);
        }


        // For example, 7, 10, 6 and 9 give 32, which getImagenesExploracion and generarPregunta
        // read as the 6–11 half.
        randomsuma = random1  + random2 + random3 + random4;
       
    }
   /// <summary>
   /// Single handler for all four worldManager buttons: in exploration it builds the next screen
   /// or, after four screens, the question; in question mode it judges the pick.
   /// </summary>
   void actualizarPantalla() //aqui se modifica la pantalla segun el estado
   {
       // Stops whatever the previous screen or pick left playing.
       CanalAudioHover.currentAudio.Stop();
       CanalAudioHover.isPlaying = false;

        if (Preguntando == false) //se esta o no preguntando
        {
            // Cleared so getRandomNumbers refills positions 0–3 from scratch.
            ListaObjetos.Clear();
            intentos = 3;
            getImagenesExploracion();
            Debug.Log("Exploracion");
        }

        else if (Preguntando == true) // si esta preguntando se compara la respuesta con la respuesta correcta
            {
                Debug.Log("Preguntando true");
                checkCorrecta();
            }
    }

    public void getImagenesExploracion()
    {
        // Emptying tareas.listaTareas drops entries queued on the previous screen, such as the
        // delayed effect from a playSoundExploracion handler.
        tareas.listaTareas.Clear();
        numeroActualizaciones ++;
        // Screens 1–4 are exploration: after OnEnable's first screen, the fourth button click
        // makes the count 5 and takes the question branch below.
        if (numeroActualizaciones <= 4 && Preguntando == false)
        {

            Preguntando = false;
            getRandomNumbers();


            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
                        
            CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[3];
            CanalAudioHover.isPlaying = true;
                        



           // Picks the intro clip by half: a sum of 14 or less means 0–5 (clip 3), a sum of 30 or
           // more means 6–11 (clip 4), and no sum falls in between. setBotonesActive is handed to
           // tareas.Nueva with the clip length plus 2 seconds.
           if (randomsuma <= 14)
            {
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[3];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosIntroActividadesNumeros[3].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[3].clip.length + 2f, worldManager.setBotonesActive);
            }

            else if (randomsuma >= 30 && Preguntando == false)
            {
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosIntroActividadesNumeros[4];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosIntroActividadesNumeros[4].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[4].clip.length + 2f, worldManager.setBotonesActive);
            }

            // Sprite order matches random1 to random4, which the playSoundExploracion handlers
            // read, so each button plays the sound of the picture it shows.
            BotonArribaIzquierda.GetComponent<Image>().sprite=imagenesActividad[random1];
            BotonArribaDerecha.GetComponent<Image>().sprite=imagenesActividad[random2];
            BotonAbajoIzquierda.GetComponent<Image>().sprite=imagenesActividad[random3];
            BotonAbajoDerecha.GetComponent<Image>().sprite=imagenesActividad[random4];
             
        }
        
        // Question mode turns off hover on the buttons and draws a new set of four for the
        // question.
        if (numeroActualizaciones > 4 && Preguntando == false)
        {
            desactivarBotones();
            Preguntando = true;
            getRandomNumbers();
            generarPregunta();
        }
    }

    /// <summary>
    /// Turns the fresh set into an odd-one-out question by overwriting one random slot with an
    /// index from the other half.
    /// </summary>
    void generarPregunta()
    {
        

        if (randomsuma <= 14)
        {
            PreguntaRuidos = 0;
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();

            // A 6–10 answer cannot repeat any drawn 0–5 index, so exactly one slot differs.
            respuestaCorrecta = Random.Range(6, 11); //la respuesta debe de ser de 6-10
            

            // Random.Range(0, Count) gives slot 0–3; for example, slot 2 makes the bottom-left
            // button the answer.
            ListaObjetos [Random.Range(0, ListaObjetos.Count)] = respuestaCorrecta;
        }

        if (randomsuma >= 30)
        {   
            PreguntaRuidos = 1;
            CanalAudioHover.currentAudio = audiosInstruccionesPreguntas[PreguntaRuidos];
            audiosInstruccionesPreguntas[PreguntaRuidos].Play();

            respuestaCorrecta = Random.Range(0, 5); //la respuesta debe de ser de 0-4
            

            ListaObjetos [Random.Range(0, ListaObjetos.Count)] = respuestaCorrecta;
        }


        {respuestaCorrectaSound();
        // Copying the list back makes the handlers read the displayed indices, so choosing the
        // replaced slot sets respuestaUsuario equal to respuestaCorrecta.
        random1 = ListaObjetos [0];
        random2 = ListaObjetos [1];
        random3 = ListaObjetos [2];
        random4 = ListaObjetos [3];
        }


    }

   /// <summary>
   /// Shows the question's pictures and plays the answer's sound effect once the instruction clip
   /// has finished.
   /// </summary>
   public void respuestaCorrectaSound() 
   {desactivarBotones();

        BotonArribaIzquierda.GetComponent<Image>().sprite=imagenesActividad[ListaObjetos [0]];
        BotonArribaDerecha.GetComponent<Image>().sprite=imagenesActividad[ListaObjetos [1]];
        BotonAbajoIzquierda.GetComponent<Image>().sprite=imagenesActividad[ListaObjetos [2]];
        BotonAbajoDerecha.GetComponent<Image>().sprite=imagenesActividad[ListaObjetos [3]];
   

        CanalAudioHover.currentAudio = SfxImagenes[respuestaCorrecta];
        // Delayed by the instruction's length so the effect starts when the instruction ends.
        SfxImagenes[respuestaCorrecta].PlayDelayed(audiosInstruccionesPreguntas[PreguntaRuidos].clip.length);

        AudioRespuestaCorrecta = SfxImagenes[respuestaCorrecta];
        CanalAudioHover.currentAudio = AudioRespuestaCorrecta;

        // For example, a 3 s instruction and a 2 s effect give setBotonesActive a 7 s delay: both
        // sounds plus 2 seconds.
        tareas.Nueva(AudioRespuestaCorrecta.clip.length + audiosInstruccionesPreguntas[PreguntaRuidos].clip.length + 2f, worldManager.setBotonesActive);
   }

    /// <summary>
    /// Disables only the HoverMouse components on the four worldManager buttons; checkCorrecta also
    /// calls worldManager.desactivarBotones.
    /// </summary>
    public void desactivarBotones()
    {
        worldManager.BotonSuperiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonSuperiorDerecha.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorIzquierda.GetComponent<HoverMouse>().enabled = false;
        worldManager.BotonInferiorDerecha.GetComponent<HoverMouse>().enabled = false;
    }

    /// <summary>
    /// Both outcomes that end the question reset Preguntando and numeroActualizaciones before the
    /// queued actualizarPantalla, so that call opens a new exploration round with intentos back at
    /// 3.
    /// </summary>
    public void checkCorrecta()
    {
        desactivarBotones();
        worldManager.desactivarBotones();
        // Drops queued entries from the question screen before the new ones below are added.
        tareas.listaTareas.Clear();

        if(respuestaCorrecta == respuestaUsuario)
        {
            Preguntando = false;
            numeroActualizaciones = 0;


            

            CanalAudioHover.currentAudio.Stop();

            // Picks one of the four praise clips, 0–3.
            int indiceCorrecto = Random.Range(0, 4);
            CanalAudioHover.currentAudio = audiosCorrecto[indiceCorrecto];
            audiosCorrecto[indiceCorrecto].Play();
            intentos = 0;


            // actualizarPantalla gets the clip length and setBotonesActive one second more, so the
            // new screen is built before the buttons return.
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length, actualizarPantalla);
            tareas.Nueva(audiosCorrecto[indiceCorrecto].clip.length + 1f, worldManager.setBotonesActive);
            Debug.Log("Correcto");
        }

        // A correct answer leaves both values unchanged, so neither branch here runs after it.
        // Starting from 3, the first three wrong picks land here (3→2→1→0) and allow another try;
        // the fourth takes the else branch.
        if (respuestaCorrecta != respuestaUsuario && intentos > 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();
            // Picks 1 or 2; clip 0 is used only for the final failure.
            int indiceIncorrecto = Random.Range(1, 3);
            CanalAudioHover.currentAudio = audiosIncorrecto[indiceIncorrecto];
            audiosIncorrecto[indiceIncorrecto].Play();
            intentos --;
            tareas.Nueva(audiosIncorrecto[indiceIncorrecto].clip.length + 1f, worldManager.setBotonesActive);
        }

        else if (respuestaCorrecta != respuestaUsuario && intentos <= 0)
        {
            Debug.Log("Incorrecto");
            CanalAudioHover.currentAudio.Stop();

            CanalAudioHover.currentAudio = audiosIncorrecto[0];
            audiosIncorrecto[0].Play();
           

            // Ends this question and returns to exploration the same way a correct answer does.
            Preguntando = false;
            numeroActualizaciones = 0;

            tareas.Nueva(audiosIncorrecto[0].clip.length, actualizarPantalla);
            tareas.Nueva(audiosIncorrecto[0].clip.length + 1f, worldManager.setBotonesActive);
        }
    }
    
    /// <summary>
    /// In exploration, plays the picture's name and then its effect; in question mode, records the
    /// pick and plays only the name. The next three handlers do the same for their slots.
    /// </summary>
    public void playSoundExploracionSupIzq() //funcion del sonido respectivo de la imagen //
    {
        if (Preguntando == false)
        {
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.isPlaying = false;
            CanalAudioHover.currentAudio = audiosImagenes[random1];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random1].Play();
            // playSFXSupIzq is handed to tareas.Nueva with the name clip's length, so the effect
            // follows the name.
            tareas.Nueva(audiosImagenes[random1].clip.length, playSFXSupIzq);
        }
        else if (Preguntando == true)
        {
            respuestaUsuario = random1;
            CanalAudioHover.currentAudio.Stop();
            CanalAudioHover.currentAudio = audiosImagenes[random1];
            CanalAudioHover.isPlaying = true;
            audiosImagenes[random1].Play();
        }
    }

    public void playSoundExploracionSupDer() //funcion del sonido respectivo de la imagen 
    {
        {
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
                CanalAudioHover.currentAudio = audiosImagenes[random2];
                CanalAudioHover.isPlaying = true;
                audiosImagenes[random2].Play();
            }
        }
    }
    
    public void playSoundExploracionInfIzq() //funcion del sonido respectivo de la imagen 
    {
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
                CanalAudioHover.currentAudio = audiosImagenes[random3];
                CanalAudioHover.isPlaying = true;
                audiosImagenes[random3].Play();
            }

    }
    
    public void playSoundExploracionInfDer() //funcion del sonido respectivo de la imagen 
    {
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
                CanalAudioHover.currentAudio = audiosImagenes[random4];
                CanalAudioHover.isPlaying = true;
                audiosImagenes[random4].Play();
            }
    }

    /// <summary>
    /// Plays the top-left picture's sound effect through CanalAudioHover; the next three methods do
    /// the same for the other slots.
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
    /// Once emptied, generarPregunta and respuestaCorrectaSound can't read slots 0–3 until
    /// getRandomNumbers refills the list.
    /// </summary>
    public void ClearLista()
    {
        ListaObjetos.Clear();
    }

}
