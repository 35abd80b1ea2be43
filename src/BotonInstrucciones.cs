/*
 * Replays the spoken instructions for the current screen when a UI button is pressed, choosing the
 * clip from worldManager.currentScreen and from the state of that screen's activity script, such
 * as Preguntando, Categoria, randomsuma or Cuadrante. Each press first empties tareas.listaTareas,
 * then disables the buttons through worldManager, stops and replaces canalAudio.currentAudio,
 * plays the chosen clip, and hands tareas.Nueva a time in seconds built from clip lengths together
 * with a method to run, most often worldManager.setBotonesActive. canalAudio is a channel shared
 * with the rest of the program, so its currentAudio and isPlaying fields are rewritten here as
 * well as the clip being played. Screens 0 to 4 hand the work to worldManager.PlayAudioIntro,
 * while screens 5 to 20 build their own sequences. Start must run before any press is handled,
 * because it is what attaches the handler to the button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component that turns a press of botonInstrucciones into a replay of the current screen's
/// instruction audio; it holds no state of its own beyond the three references set in the
/// Inspector, and it reads and writes state that lives on canalAudio, worldManager and the static
/// tareas list.
/// </summary>
public class BotonInstrucciones : MonoBehaviour


{
    /// <summary>
    /// Shared audio channel whose currentAudio is stopped before most replays and then pointed at
    /// the newly played source, so other code that reads it sees the clip started here; some
    /// branches also later read currentAudio.clip.length to size a delay.
    /// </summary>
    public AudioLogic canalAudio;
    /// <summary>
    /// Button whose onClick is wired to playAudioInstruccion in Start; nothing else in this
    /// component reads it.
    /// </summary>
    public Button botonInstrucciones;
    /// <summary>
    /// Source of the current screen number, the per-screen activity scripts (ScriptNumeros1 to 4,
    /// ScriptEspacio3 and 4, ScriptPalabras1 to 4, ScriptTiempo1 to 4), the intro clip arrays and
    /// the desactivarBotones and setBotonesActive methods used to lock and unlock the buttons
    /// around a replay.
    /// </summary>
    public WorldManager worldManager;


 
    
   
    /// <summary>
    /// Registers playAudioInstruccion as a click listener once when the component starts; if Start
    /// ran twice on the same button the handler would be added twice and one press would run the
    /// whole sequence twice.
    /// </summary>
    void Start() {

        botonInstrucciones.onClick.AddListener(playAudioInstruccion);

    }
    /// <summary>
    /// Empty per-frame hook; all work in this component happens in response to the button's click
    /// event.
    /// </summary>
    void Update()
    {
        
    }

    /// <summary>
    /// Click handler that chooses and plays the instruction audio for worldManager.currentScreen; a
    /// screen number outside 0 to 20 matches no case, so the only effect then is that the tareas
    /// list has already been emptied.
    /// </summary>
    public void playAudioInstruccion() {
        // Emptied before anything new is queued, so entries added by an earlier press, such as a
        // setBotonesActive timed against a longer clip, are dropped and cannot fire partway
        // through the clip started now.
        tareas.listaTareas.Clear();
        // Each case handles one screen; screens 0 to 4 share one path, and from 5 on each screen
        // reads the fields of its own activity script to pick the clip.
        switch (worldManager.currentScreen) {

            // Screens 0 to 4 run identical code: worldManager.PlayAudioIntro chooses and plays the
            // clip, and the buttons are disabled only after that call returns, unlike later
            // screens, which disable them before touching audio.
            case 0:
                worldManager.PlayAudioIntro();
              
                worldManager.desactivarBotones();
                break;

            case 1:
                worldManager.PlayAudioIntro();

                worldManager.desactivarBotones();
                break;

            case 2:
              
                worldManager.PlayAudioIntro();

                worldManager.desactivarBotones();
                break;
            case 3:

                worldManager.PlayAudioIntro();

                worldManager.desactivarBotones();
                break;
            case 4:

                worldManager.PlayAudioIntro();

                worldManager.desactivarBotones();
                break;
            // Screen 5 uses ScriptNumeros1; when it is not asking a question the activity intro is
            // replayed, and when it is asking, the current question's audio is replayed.
            case 5:
                worldManager.desactivarBotones();
                // Intro path: the previous clip is stopped before canalAudio is pointed at
                // AudiosIntroActividadesNumeros[0], so two clips never overlap on the channel.
                if (worldManager.ScriptNumeros1.Preguntando == false)
                {
                    canalAudio.currentAudio.Stop();

                    canalAudio.isPlaying = false;
                    canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[0];
                    canalAudio.isPlaying = true;
                    worldManager.AudiosIntroActividadesNumeros[0].Play();
                    // The buttons are queued to return one second after the intro ends; for a
                    // 5-second clip that is a delay of 6.
                    tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[0].clip.length + 1, worldManager.setBotonesActive);
                }

                // Checked as a separate if rather than an else, so it sees the value of
                // Preguntando as it is after the intro block has run.
                if (worldManager.ScriptNumeros1.Preguntando == true)
                {
                    // PreguntaRuidos indexes the question clip array; it must stay within
                    // audiosInstruccionesPreguntas or the lookup throws an
                    // IndexOutOfRangeException and the rest of the case does not run.
                    canalAudio.currentAudio = worldManager.ScriptNumeros1.audiosInstruccionesPreguntas[worldManager.ScriptNumeros1.PreguntaRuidos];
                    worldManager.ScriptNumeros1.audiosInstruccionesPreguntas[worldManager.ScriptNumeros1.PreguntaRuidos].Play();
                   
                    // Plays the correct-answer sound right after starting the question clip; how
                    // the two are sequenced is decided inside
                    // ScriptNumeros1.respuestaCorrectaSound.
                    worldManager.ScriptNumeros1.respuestaCorrectaSound();
                }
                break;

            // Screen 6 uses ScriptNumeros2, with randomsuma choosing between two intro clips: 10
            // or less uses index 1, 11 or more uses index 2, so a value of 7 plays clip 1 and 12
            // plays clip 2.
            case 6:
                worldManager.desactivarBotones();
             

                // The intro is replayed only while numeroActualizaciones is at most 4 and no
                // question is pending; with numeroActualizaciones at 5 and Preguntando false,
                // neither branch runs and the case only disables the buttons.
                if (worldManager.ScriptNumeros2.numeroActualizaciones <= 4 && !worldManager.ScriptNumeros2.Preguntando)
                {
                    // Points canalAudio at intro clip 1 before the randomsuma test; the branch
                    // chosen below sets currentAudio again, so after this block it holds whichever
                    // clip was really played.
                    canalAudio.currentAudio.Stop();

                    canalAudio.isPlaying = false;
                    canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[1];
                    canalAudio.isPlaying = true;
                   

                    // The buttons come back two seconds after the chosen intro rather than one,
                    // e.g. a 4-second clip gives a delay of 6.
                    if (worldManager.ScriptNumeros2.randomsuma <= 10)
                    {
                        canalAudio.isPlaying = false;
                        canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[1];
                        canalAudio.isPlaying = true;
                        worldManager.AudiosIntroActividadesNumeros[1].Play();
                        tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[1].clip.length + 2, worldManager.setBotonesActive);
                    }

                    else if (worldManager.ScriptNumeros2.randomsuma >= 11 && worldManager.ScriptNumeros2.Preguntando == false)
                    {
                        // randomsuma of 11 or more selects intro clip 2; the extra Preguntando
                        // test is already guaranteed false by the enclosing condition.
                        canalAudio.isPlaying = false;
                        canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[2];
                        canalAudio.isPlaying = true;
                        worldManager.AudiosIntroActividadesNumeros[2].Play();
                        tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[2].clip.length + 2, worldManager.setBotonesActive);
                    }
                }



                else if (worldManager.ScriptNumeros2.Preguntando == true)
                {   
                    // The two randomsuma branches below run the same steps, and since 10 or less
                    // and 11 or more do not overlap, exactly one of them runs for any integer
                    // value.
                    if(worldManager.ScriptNumeros2.randomsuma<=10)
                    {
                        canalAudio.currentAudio = worldManager.ScriptNumeros2.audiosInstruccionesPreguntas[worldManager.ScriptNumeros2.PreguntaRuidos];
                        worldManager.ScriptNumeros2.audiosInstruccionesPreguntas[worldManager.ScriptNumeros2.PreguntaRuidos].Play();
                       
                        worldManager.ScriptNumeros2.respuestaCorrectaSound();
                        // Delay is question length plus correct-answer length plus one second,
                        // e.g. 3 + 1.5 + 1 = 5.5 seconds before the buttons return.
                        tareas.Nueva(worldManager.ScriptNumeros2.audiosInstruccionesPreguntas[worldManager.ScriptNumeros2.PreguntaRuidos].clip.length + worldManager.ScriptNumeros2.AudioRespuestaCorrecta.clip.length + 1, worldManager.setBotonesActive);
                    }

                    // Same sequence as the branch above for sums of 11 or more.
                    if (worldManager.ScriptNumeros2.randomsuma >= 11)
                    {
                        canalAudio.currentAudio = worldManager.ScriptNumeros2.audiosInstruccionesPreguntas[worldManager.ScriptNumeros2.PreguntaRuidos];
                        worldManager.ScriptNumeros2.audiosInstruccionesPreguntas[worldManager.ScriptNumeros2.PreguntaRuidos].Play();
                        worldManager.ScriptNumeros2.respuestaCorrectaSound();
                        tareas.Nueva(worldManager.ScriptNumeros2.audiosInstruccionesPreguntas[worldManager.ScriptNumeros2.PreguntaRuidos].clip.length + worldManager.ScriptNumeros2.AudioRespuestaCorrecta.clip.length + 1, worldManager.setBotonesActive);
                    }
                }
                break;

            // Screen 7 mirrors screen 6 using ScriptNumeros3 and intro clips 3 and 4, but with
            // thresholds of 14 and 30: 14 or less plays clip 3, 30 or more plays clip 4.
            case 7:
                worldManager.desactivarBotones();

                if (worldManager.ScriptNumeros3.numeroActualizaciones <= 4 && !worldManager.ScriptNumeros3.Preguntando)
                {
                    canalAudio.currentAudio.Stop();

                    canalAudio.isPlaying = false;
                    canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[3];
                    canalAudio.isPlaying = true;


                    // A randomsuma of 14 or less replays intro clip 3 and queues the buttons two
                    // seconds after it ends.
                    if (worldManager.ScriptNumeros3.randomsuma <= 14)
                    {
                        canalAudio.isPlaying = false;
                        canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[3];
                        canalAudio.isPlaying = true;
                        worldManager.AudiosIntroActividadesNumeros[3].Play();
                        tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[3].clip.length + 2, worldManager.setBotonesActive);
                    }

                    else if (worldManager.ScriptNumeros3.randomsuma >= 30 && worldManager.ScriptNumeros3.Preguntando == false)
                    {
                        // Only reached for randomsuma of 30 or more; a value from 15 to 29 matches
                        // neither branch, so no intro is played for it.
                        canalAudio.isPlaying = false;
                        canalAudio.currentAudio = worldManager.AudiosIntroActividadesNumeros[4];
                        canalAudio.isPlaying = true;
                        worldManager.AudiosIntroActividadesNumeros[4].Play();
                        tareas.Nueva(worldManager.AudiosIntroActividadesNumeros[4].clip.length + 2, worldManager.setBotonesActive);
                    }
                }



                else if (worldManager.ScriptNumeros3.Preguntando == true)
                {
                    // Question branch; the clip is chosen by PreguntaRuidos, and randomsuma
                    // decides only whether a branch runs, not which clip plays.
                    if (worldManager.ScriptNumeros3.randomsuma <= 14)
                    {
                        canalAudio.currentAudio = worldManager.ScriptNumeros3.audiosInstruccionesPreguntas[worldManager.ScriptNumeros3.PreguntaRuidos];
                        worldManager.ScriptNumeros3.audiosInstruccionesPreguntas[worldManager.ScriptNumeros3.PreguntaRuidos].Play();
                       
                        worldManager.ScriptNumeros3.respuestaCorrectaSound();
                        // Buttons return after the question clip, the correct-answer clip and one
                        // more second, all lengths in seconds.
                        tareas.Nueva(worldManager.ScriptNumeros3.audiosInstruccionesPreguntas[worldManager.ScriptNumeros3.PreguntaRuidos].clip.length + worldManager.ScriptNumeros3.AudioRespuestaCorrecta.clip.length + 1, worldManager.setBotonesActive);
                    }

                    // Same sequence for sums of 30 or more; sums from 15 to 29 again match neither
                    // test.
                    if (worldManager.ScriptNumeros3.randomsuma >= 30)
                    {
                        canalAudio.currentAudio = worldManager.ScriptNumeros3.audiosInstruccionesPreguntas[worldManager.ScriptNumeros3.PreguntaRuidos];
                        worldManager.ScriptNumeros3.audiosInstruccionesPreguntas[worldManager.ScriptNumeros3.PreguntaRuidos].Play();
                        
                        worldManager.ScriptNumeros3.respuestaCorrectaSound();
                        tareas.Nueva(worldManager.ScriptNumeros3.audiosInstruccionesPreguntas[worldManager.ScriptNumeros3.PreguntaRuidos].clip.length + worldManager.ScriptNumeros3.AudioRespuestaCorrecta.clip.length + 1, worldManager.setBotonesActive);
                    }
                }
                break;

            // Screen 8 plays no instruction clip here; after stopping the channel it asks
            // ScriptNumeros4 to reload images for its category, and whatever audio or button
            // timing follows is up to those methods.
            case 8:
                // Stopped before the buttons are disabled, the reverse of the order used on most
                // other screens.
                canalAudio.currentAudio.Stop();
                
                worldManager.desactivarBotones();
                // Categoria is stored as an int and compared with the enum members cast to int;
                // each if tests a different member, and a value matching none of the four does
                // nothing beyond the stop and disable.
                if (worldManager.ScriptNumeros4.Categoria == (int)EnumNewStuff.Categoria.Numeros)
                {
                   
                    worldManager.ScriptNumeros4.getImagesNumeros();
                }
  
                if (worldManager.ScriptNumeros4.Categoria == (int)EnumNewStuff.Categoria.Objetos)
                {
                   
                    worldManager.ScriptNumeros4.getImagesObjetos();
                }

                if (worldManager.ScriptNumeros4.Categoria == (int)EnumNewStuff.Categoria.Animales)
                {
                   
                    worldManager.ScriptNumeros4.getImagesAnimales();
                }

                if (worldManager.ScriptNumeros4.Categoria == (int)EnumNewStuff.Categoria.Persona)
                {
                   
                    worldManager.ScriptNumeros4.getImagesPersonas();
                }
                break;

            // Screen 9 replays the first space-activity intro and brings the buttons back one
            // second after it ends.
            case 9:
                worldManager.desactivarBotones();
                canalAudio.currentAudio.Stop();

                canalAudio.isPlaying = false;
                canalAudio.currentAudio = worldManager.AudiosIntroActividadesEspacio[0];
                canalAudio.isPlaying = true;
                worldManager.AudiosIntroActividadesEspacio[0].Play();
                
                // For a 3-second clip the buttons are queued with a delay of 4.
                tareas.Nueva(worldManager.AudiosIntroActividadesEspacio[0].clip.length + 1, worldManager.setBotonesActive);

                break;
            // Screen 10 is screen 9 with the second space-activity intro.
            case 10:
                worldManager.desactivarBotones();
                canalAudio.currentAudio.Stop();

                canalAudio.isPlaying = false;
                canalAudio.currentAudio = worldManager.AudiosIntroActividadesEspacio[1];
                canalAudio.isPlaying = true;
                worldManager.AudiosIntroActividadesEspacio[1].Play();
                tareas.Nueva(worldManager.AudiosIntroActividadesEspacio[1].clip.length + 1, worldManager.setBotonesActive);

                
                break;

            // Screen 11 replays the object clip for ScriptEspacio3's category and then its
            // question; two entries are queued, one to start the question and one to unlock the
            // buttons.
            case 11:
                worldManager.desactivarBotones();
                canalAudio.currentAudio.Stop();


                // Categoria indexes audiosObjetos directly, so it must be a valid index into that
                // array.
                canalAudio.currentAudio = worldManager.ScriptEspacio3.audiosObjetos[worldManager.ScriptEspacio3.Categoria];
                worldManager.ScriptEspacio3.audiosObjetos[worldManager.ScriptEspacio3.Categoria].Play();
                // getAudioPregunta is queued to run when the object clip ends, which makes the
                // question follow it without a gap.
                tareas.Nueva(worldManager.ScriptEspacio3.audiosObjetos[worldManager.ScriptEspacio3.Categoria].clip.length, worldManager.ScriptEspacio3.getAudioPregunta);
                // The unlock delay adds the object and question lengths plus one second, e.g. 2 +
                // 3 + 1 = 6; it reads AudiosPreguntas[random1] now, so it assumes getAudioPregunta
                // will play the clip at that same index.
                tareas.Nueva(worldManager.ScriptEspacio3.AudiosPreguntas[worldManager.ScriptEspacio3.random1].clip.length + worldManager.ScriptEspacio3.audiosObjetos[worldManager.ScriptEspacio3.Categoria].clip.length + 1, worldManager.setBotonesActive);
                break;
            // Screen 12 runs the same object-then-question sequence as screen 11 against
            // ScriptEspacio4.
            case 12:
                worldManager.desactivarBotones();
                canalAudio.currentAudio.Stop();

                canalAudio.currentAudio = worldManager.ScriptEspacio4.audiosObjetos[worldManager.ScriptEspacio4.Categoria];
                worldManager.ScriptEspacio4.audiosObjetos[worldManager.ScriptEspacio4.Categoria].Play();
                tareas.Nueva(worldManager.ScriptEspacio4.audiosObjetos[worldManager.ScriptEspacio4.Categoria].clip.length, worldManager.ScriptEspacio4.getAudioPregunta);
                tareas.Nueva(worldManager.ScriptEspacio4.AudiosPreguntas[worldManager.ScriptEspacio4.random1].clip.length + worldManager.ScriptEspacio4.audiosObjetos[worldManager.ScriptEspacio4.Categoria].clip.length + 1, worldManager.setBotonesActive);
                break;

            // Screen 13 uses ScriptPalabras1: without a pending question, Categoria 0 to 4 chooses
            // AudiosIntroActividadPalabras at the same index; with one, the category's question
            // clip is replayed.
            case 13:
         

                // Buttons are disabled inside each inner case, so a Categoria outside 0 to 4 skips
                // this part entirely and leaves them as they were.
                if (worldManager.ScriptPalabras1.Preguntando == false)
                {
                    // The five cases differ only in the index, which equals Categoria; a new
                    // category needs its own case and a matching clip in
                    // AudiosIntroActividadPalabras.
                    switch (worldManager.ScriptPalabras1.Categoria)
                    {
                        case 0:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[0].Play();
                            // Instead of a fixed second, the pause after the intro is the script's
                            // own tiempoEspera, e.g. a 4-second clip with tiempoEspera 2 unlocks
                            // after 6.
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[0].clip.length + worldManager.ScriptPalabras1.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 1:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[1].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[1].clip.length + worldManager.ScriptPalabras1.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 2:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[2].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[2].clip.length + worldManager.ScriptPalabras1.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 3:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[3].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[3].clip.length + worldManager.ScriptPalabras1.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 4:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[4].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[4].clip.length + worldManager.ScriptPalabras1.tiempoEspera, worldManager.setBotonesActive);
                            break;
                    }


                }

                // Question path: the category's question clip plays first and the correct-answer
                // sound is queued to start when it ends.
                if (worldManager.ScriptPalabras1.Preguntando == true)
                {
                    worldManager.desactivarBotones();
                    canalAudio.currentAudio.Stop();
                    // canalAudio.currentAudio is not pointed at this clip, so other code reading
                    // the channel still sees the clip that was just stopped.
                    worldManager.ScriptPalabras1.audiosInstruccionesPreguntas[worldManager.ScriptPalabras1.Categoria].Play();
                    // respuestaCorrectaSound is handed to tareas to run once the question clip's
                    // length has elapsed.
                    tareas.Nueva(worldManager.ScriptPalabras1.audiosInstruccionesPreguntas[worldManager.ScriptPalabras1.Categoria].clip.length, worldManager.ScriptPalabras1.respuestaCorrectaSound);
                    // The unlock delay adds the question length to the length of the clip
                    // canalAudio.currentAudio holds at this moment.
                    tareas.Nueva(worldManager.ScriptPalabras1.audiosInstruccionesPreguntas[worldManager.ScriptPalabras1.Categoria].clip.length + canalAudio.currentAudio.clip.length, worldManager.setBotonesActive);
                }
                break;

            // Screen 14 repeats screen 13 against ScriptPalabras2, sharing the same
            // AudiosIntroActividadPalabras clips 0 to 4 but using ScriptPalabras2's own
            // tiempoEspera and question clips.
            case 14:
                if (worldManager.ScriptPalabras2.Preguntando == false)
                {
                    switch (worldManager.ScriptPalabras2.Categoria)
                    {
                        case 0:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[0];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[0].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[0].clip.length + worldManager.ScriptPalabras2.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 1:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[1];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[1].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[1].clip.length + worldManager.ScriptPalabras2.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 2:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[2];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[2].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[2].clip.length + worldManager.ScriptPalabras2.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 3:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[3];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[3].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[3].clip.length + worldManager.ScriptPalabras2.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 4:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[4];
                            canalAudio.isPlaying = true;
                            worldManager.AudiosIntroActividadPalabras[4].Play();
                            tareas.Nueva(worldManager.AudiosIntroActividadPalabras[4].clip.length + worldManager.ScriptPalabras2.tiempoEspera, worldManager.setBotonesActive);
                            break;
                    }


                }

                // Question replay for ScriptPalabras2, with the same queued correct-answer sound
                // and unlock as screen 13.
                if (worldManager.ScriptPalabras2.Preguntando == true)
                {
                    worldManager.desactivarBotones();
                    canalAudio.currentAudio.Stop();
                    worldManager.ScriptPalabras2.audiosInstruccionesPreguntas[worldManager.ScriptPalabras2.Categoria].Play();
                    tareas.Nueva(worldManager.ScriptPalabras2.audiosInstruccionesPreguntas[worldManager.ScriptPalabras2.Categoria].clip.length, worldManager.ScriptPalabras2.respuestaCorrectaSound);
                    tareas.Nueva(worldManager.ScriptPalabras2.audiosInstruccionesPreguntas[worldManager.ScriptPalabras2.Categoria].clip.length + canalAudio.currentAudio.clip.length, worldManager.setBotonesActive);
                }
                break;


            // Screen 15 plays one of two story intros and then the title of ScriptPalabras3's
            // current story, chaining the title after the intro with a delay rather than a queued
            // task.
            case 15:
                worldManager.desactivarBotones();
                canalAudio.currentAudio.Stop();

                // The integer overload of Random.Range excludes its upper bound, so indiceIntro is
                // 5 or 6 and AudiosIntroActividadPalabras must have at least seven entries.
                int indiceIntro = UnityEngine.Random.Range(5, 7);
                canalAudio.isPlaying = false;
                canalAudio.isPlaying = false;
                // canalAudio first records the intro and, a few lines later, the title, so
                // afterwards it holds the title even though the intro is the clip heard first.
                canalAudio.currentAudio = worldManager.AudiosIntroActividadPalabras[indiceIntro];
                canalAudio.isPlaying = true;
                worldManager.AudiosIntroActividadPalabras[indiceIntro].Play();

                canalAudio.isPlaying = false;
                // random1 picks the story whose title is replayed; it is read, not changed, here.
                canalAudio.currentAudio = worldManager.ScriptPalabras3.titulosCuentos[worldManager.ScriptPalabras3.random1];
                canalAudio.isPlaying = true;
                // PlayDelayed takes seconds, so the title starts exactly when the intro ends; with
                // a 4-second intro and a 3-second title, the title runs from 4 to 7 and the
                // buttons return at 8.
                worldManager.ScriptPalabras3.titulosCuentos[worldManager.ScriptPalabras3.random1].PlayDelayed(worldManager.AudiosIntroActividadPalabras[indiceIntro].clip.length);

                // The buttons come back one second after the title, which follows the intro.
                tareas.Nueva(worldManager.ScriptPalabras3.titulosCuentos[worldManager.ScriptPalabras3.random1].clip.length + 1 + worldManager.AudiosIntroActividadPalabras[indiceIntro].clip.length, worldManager.setBotonesActive);
                break;

            // Screen 16 uses ScriptPalabras4, whose exploration instructions come from its own
            // audiosInstruccionExploracion array; Categoria 0 to 6 selects the clip at that index.
            case 16:
                if (worldManager.ScriptPalabras4.Preguntando == false)
                {
                    // Seven cases, one per index from 0 to 6, each with the same steps; a
                    // Categoria outside that range plays nothing and leaves the buttons enabled.
                    switch (worldManager.ScriptPalabras4.Categoria)
                    {
                        case 0:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[0];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[0];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[0].Play();
                            // The unlock waits for the clip plus ScriptPalabras4's tiempoEspera,
                            // the same rule as screens 13 and 14.
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[0].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 1:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[1];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[1];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[1].Play();
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[1].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 2:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[2];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[2];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[2].Play();
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[2].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 3:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[3];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[3];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[3].Play();
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[3].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 4:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[4];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[4];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[4].Play();
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[4].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 5:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[5];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[5];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[5].Play();
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[5].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;

                        case 6:

                            worldManager.desactivarBotones();
                            canalAudio.currentAudio.Stop();

                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[6];
                            canalAudio.isPlaying = true;
                            canalAudio.isPlaying = false;
                            canalAudio.currentAudio = worldManager.ScriptPalabras4.audiosInstruccionExploracion[6];
                            canalAudio.isPlaying = true;
                            worldManager.ScriptPalabras4.audiosInstruccionExploracion[6].Play();
                            tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionExploracion[6].clip.length + worldManager.ScriptPalabras4.tiempoEspera, worldManager.setBotonesActive);
                            break;
                    }
                }

                // Question replay for ScriptPalabras4; after the question clip, sonidoPregunta is
                // queued instead of a correct-answer sound.
                if (worldManager.ScriptPalabras4.Preguntando == true)
                {
                    worldManager.desactivarBotones();
                    canalAudio.currentAudio.Stop();
                    worldManager.ScriptPalabras4.audiosInstruccionesPreguntas[worldManager.ScriptPalabras4.Categoria].Play();
                    // sonidoPregunta runs when the question clip ends; the unlock is queued after
                    // that same length plus the length of canalAudio's current clip.
                    tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionesPreguntas[worldManager.ScriptPalabras4.Categoria].clip.length, worldManager.ScriptPalabras4.sonidoPregunta);
                    tareas.Nueva(worldManager.ScriptPalabras4.audiosInstruccionesPreguntas[worldManager.ScriptPalabras4.Categoria].clip.length + canalAudio.currentAudio.clip.length, worldManager.setBotonesActive);
                }
                break;

            // Screen 17 follows screen 6's pattern with ScriptTiempo1 and the time-activity
            // intros, using thresholds of 18 and 25: 18 or less plays clip 0, 25 or more plays
            // clip 1.
            case 17:
                worldManager.desactivarBotones();
                // Replayed only while numeroActualizaciones is at most 4 and no question is
                // pending.
                if(worldManager.ScriptTiempo1.numeroActualizaciones <= 4 && !worldManager.ScriptTiempo1.Preguntando)
                {
                    canalAudio.currentAudio.Stop();

                    canalAudio.isPlaying = false;
                    canalAudio.currentAudio = worldManager.AudiosIntroActividadesTiempo[0];
                    canalAudio.isPlaying = true;


                    // The time-activity intros also unlock two seconds after they end.
                    if (worldManager.ScriptTiempo1.randomsuma <= 18)
                    {
                        canalAudio.isPlaying = false;
                        canalAudio.currentAudio = worldManager.AudiosIntroActividadesTiempo[0];
                        canalAudio.isPlaying = true;
                        worldManager.AudiosIntroActividadesTiempo[0].Play();
                        tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[0].clip.length + 2, worldManager.setBotonesActive);
                    }

                    else if (worldManager.ScriptTiempo1.randomsuma >= 25 && worldManager.ScriptTiempo1.Preguntando == false)
                    {
                        // Sums from 19 to 24 match neither this branch nor the one above, so no
                        // intro is played for them.
                        canalAudio.isPlaying = false;
                        canalAudio.currentAudio = worldManager.AudiosIntroActividadesTiempo[1];
                        canalAudio.isPlaying = true;
                        worldManager.AudiosIntroActividadesTiempo[1].Play();
                        tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[1].clip.length + 2, worldManager.setBotonesActive);
                    }
                }



                // A plain if rather than else if, but since the block above needs Preguntando
                // false and this one needs it true, at most one of them runs.
                if (worldManager.ScriptTiempo1.Preguntando == true)
                {
                    if (worldManager.ScriptTiempo1.randomsuma <= 18)
                    {
                        canalAudio.currentAudio.Stop();
                        canalAudio.currentAudio = worldManager.ScriptTiempo1.audiosInstruccionesPreguntas[worldManager.ScriptTiempo1.PreguntaRuidos];
                        worldManager.ScriptTiempo1.audiosInstruccionesPreguntas[worldManager.ScriptTiempo1.PreguntaRuidos].Play();
                        
                        worldManager.ScriptTiempo1.respuestaCorrectaSound();
                        // Unlike screens 6 and 7, the channel is stopped before the question
                        // replays; the unlock delay again adds question, correct-answer and one
                        // second.
                        tareas.Nueva(worldManager.ScriptTiempo1.audiosInstruccionesPreguntas[worldManager.ScriptTiempo1.PreguntaRuidos].clip.length + worldManager.ScriptTiempo1.AudioRespuestaCorrecta.clip.length + 1, worldManager.setBotonesActive);
                    }

                    if (worldManager.ScriptTiempo1.randomsuma >= 25)
                    {
                        canalAudio.currentAudio.Stop();
                        canalAudio.currentAudio = worldManager.ScriptTiempo1.audiosInstruccionesPreguntas[worldManager.ScriptTiempo1.PreguntaRuidos];
                        worldManager.ScriptTiempo1.audiosInstruccionesPreguntas[worldManager.ScriptTiempo1.PreguntaRuidos].Play();
                        worldManager.ScriptTiempo1.respuestaCorrectaSound();
                        tareas.Nueva(worldManager.ScriptTiempo1.audiosInstruccionesPreguntas[worldManager.ScriptTiempo1.PreguntaRuidos].clip.length + worldManager.ScriptTiempo1.AudioRespuestaCorrecta.clip.length + 1, worldManager.setBotonesActive);
                    }
                }
                break;

            // Screen 18 replays time intro 2 with a one-second pause, or, while a question is
            // pending, leaves choosing and timing the question to ScriptTiempo2.getAudioPregunta.
            case 18:
                if(worldManager.ScriptTiempo2.Preguntando == false)
                {
                    worldManager.desactivarBotones();
                    canalAudio.currentAudio.Stop();

                    canalAudio.isPlaying = false;
                    canalAudio.currentAudio = worldManager.AudiosIntroActividadesTiempo[2];
                    canalAudio.isPlaying = true;
                    worldManager.AudiosIntroActividadesTiempo[2].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[2].clip.length + 1, worldManager.setBotonesActive);
                }

                // The question path neither stops the channel nor queues an unlock here; both are
                // left to getAudioPregunta.
                if (worldManager.ScriptTiempo2.Preguntando == true)
                {
                    worldManager.desactivarBotones();
                    worldManager.ScriptTiempo2.getAudioPregunta();
                }
                break;


            // Screen 19 is screen 18 with time intro 3 and ScriptTiempo3.
            case 19:
                if (worldManager.ScriptTiempo3.Preguntando == false)
                {
                    worldManager.desactivarBotones();
                    canalAudio.currentAudio.Stop();

                    canalAudio.isPlaying = false;
                    canalAudio.currentAudio = worldManager.AudiosIntroActividadesTiempo[3];
                    canalAudio.isPlaying = true;
                    worldManager.AudiosIntroActividadesTiempo[3].Play();
                    tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[3].clip.length + 1, worldManager.setBotonesActive);
                }

                if (worldManager.ScriptTiempo3.Preguntando == true)
                {
                    worldManager.desactivarBotones();
                    worldManager.ScriptTiempo3.getAudioPregunta();
                }
                break;


            // Screen 20 plays time intro 4 and then queues one of four melody methods on
            // ScriptTiempo4, chosen by Cuadrante.
            case 20:
                worldManager.desactivarBotones();
                canalAudio.currentAudio.Stop();

                // isPlaying is not touched here, unlike most other intro replays.
                canalAudio.currentAudio = worldManager.AudiosIntroActividadesTiempo[4];
                worldManager.AudiosIntroActividadesTiempo[4].Play();
                
                // Cuadrante 0 to 3 map to getMelodia1 to getMelodia4, each queued for when the
                // intro ends; any other value queues nothing, and no button unlock is queued in
                // this case.
                if (worldManager.ScriptTiempo4.Cuadrante == 0) { 
                tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, worldManager.ScriptTiempo4.getMelodia1);
                }

                if (worldManager.ScriptTiempo4.Cuadrante == 1)
                {
                    tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, worldManager.ScriptTiempo4.getMelodia2);
                }

                if (worldManager.ScriptTiempo4.Cuadrante == 2)
                {
                    tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, worldManager.ScriptTiempo4.getMelodia3);
                }

                if (worldManager.ScriptTiempo4.Cuadrante == 3)
                {
                    tareas.Nueva(worldManager.AudiosIntroActividadesTiempo[4].clip.length, worldManager.ScriptTiempo4.getMelodia4);
                }

                break;
        }
    }


  
}
