/*
 * Runs a timed scan over a screen's buttons: a chain of seven steps advances cuadranteActual,
 * calls selectCuadrante to focus the matching button and play its hover cue, then queues the next
 * step through tareas.Nueva. The positions are the four corner buttons, then help, instructions
 * and back, and the seventh step queues the first again so the scan loops. A step that finds
 * worldManager.IntroPlaying set queues nothing, which halts the loop until OnEnable or
 * ResetCurrentCuadrante queues changeCuadrante again. The four playAudioHover methods choose what
 * to play from worldManager.currentScreen. Screen 0 and screens 1–4 swap clips on CanalAudioHover,
 * while screens 5–20 hand the quadrant to activity scripts held by worldManager. Update keeps the
 * back button's visibility and TiempoEspera in step with the current screen and clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class NavegacionBarrido : MonoBehaviour
{
    /// <summary>
    /// Buttons the scan focuses: positions 1–4 are the corners (SupIzq, SupDer, InfIzq, InfDer),
    /// then help (5), instructions (6) and back (7).
    /// </summary>
    [Header("Botones")]
    public Button BtnSupDer;

    public Button BtnSupIzq;

    public Button BtnInfDer;

    public Button BtnInfIzq;

    public Button BtnAyuda;

    public Button BtnAtras;

    public Button BtnInstruccion;

    [Header("Actividades")]
    public _ActividadConozcamosLosNumeros ScriptNumeros1;

    /// <summary>
    /// Overwritten every frame in Update as the current hover clip's length plus 2, so any
    /// Inspector value is lost; the quadrant steps add it to the clip length for their wait.
    /// </summary>
    public float TiempoEspera;

    /// <summary>
    /// Supplies currentScreen, IntroPlaying, the hover clip lists, HoverMenu and the activity
    /// scripts that screens 5–20 hand off to.
    /// </summary>
    public WorldManager worldManager;

    /// <summary>
    /// Its currentAudio is the clip the hover methods last swapped in; the chain's waits and
    /// TiempoEspera both read that clip's length.
    /// </summary>
    public AudioLogic CanalAudioHover;

    public AudioSource audioPlaying;

    /// <summary>
    /// Scan position: 0 before the first step, then 1–7 as listed for the buttons above. It is a
    /// float but only ever holds whole numbers here.
    /// </summary>
    public float cuadranteActual;

    /// <summary>
    /// Written by Update from worldManager.currentScreen: false on screen 0, true on every other
    /// screen; selectCuadrante reads it at position 7.
    /// </summary>
    public bool btnAtrasActive;

    private void OnEnable()
    {
        // Starts the scan chain by queuing changeCuadrante with a first argument of 0; the counter
        // reset to 0 makes that first step land on position 1.
        tareas.Nueva(0, changeCuadrante);
        cuadranteActual = 0;
    }

    private void OnDisable()
    {
        // Empties the whole tareas.listaTareas, dropping the pending chain step along with any
        // other entry in that list, and resets the counter for the next OnEnable.
        tareas.listaTareas.Clear();
        cuadranteActual = 0;
    }

    void Start()
    {
        // Start runs after the first OnEnable, so this repeats that reset before the first Update.
        cuadranteActual = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Needs CanalAudioHover.currentAudio and its clip assigned from the first frame. A chain
        // step that swaps clips mid-frame still sees the value computed from the previous clip
        // until the next Update.
        TiempoEspera = CanalAudioHover.currentAudio.clip.length + 2;
        // The two complementary checks make screen 0 hide the back button and every other screen
        // show it; the GameObject is toggled every frame.
        if (worldManager.currentScreen != 0)
        {
            btnAtrasActive = true;
        }

        if (worldManager.currentScreen == 0)
        {
            btnAtrasActive = false;
        }

        if (btnAtrasActive == false)
        {
            BtnAtras.gameObject.SetActive(false);
        }

        if (btnAtrasActive == true)
        {
            BtnAtras.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The four press handlers only log to the console; focus and sound come from the scan chain,
    /// not from these.
    /// </summary>
    public void CheckCuadranteSupIzq()
    {
        print("Presionando Sup Izq");
    }

    public void CheckCuadranteSupDer()
    {
        print("Presionando Sup Der");
    }

    public void CheckCuadranteInfIzq()
    {
        print("Presionando InfIzq");
    }

    public void CheckCuadranteInfDer()
    {
        print("Presionando Inf Der");
    }

    /// <summary>
    /// Queues ResetCurrentCuadrante with the length read from worldManager.CanalAudio.currentAudio
    /// as it stands right after PlayAudioIntro returns, so the scan restarts from position 1 once
    /// that time has passed.
    /// </summary>
    public void PlayIntros()
    {
        worldManager.PlayAudioIntro();
        tareas.Nueva(worldManager.CanalAudio.currentAudio.clip.length, ResetCurrentCuadrante);
    }

    /// <summary>
    /// Clearing the list before queuing keeps the restarted chain from running beside a step still
    /// pending. Counter 0 makes the next step select position 1. This is also how a chain halted by
    /// IntroPlaying resumes.
    /// </summary>
    public void ResetCurrentCuadrante()
    {
        tareas.listaTareas.Clear();
        cuadranteActual = 0;
        tareas.Nueva(0, changeCuadrante);
    }

    /// <summary>
    /// Counter 0 or any value outside 1–7 matches no case and does nothing. Positions 5–7 play
    /// worldManager.HoverMenu entries without touching CanalAudioHover.currentAudio.
    /// </summary>
    void selectCuadrante()
    {
        switch (cuadranteActual)
        {
            case 1:
                BtnSupIzq.Select();
                playAudioHoverSuperiorIzquierda();
                break;

            case 2:
                BtnSupDer.Select();
                playAudioHoverSuperiorDerecha();
                break;

            case 3:
                BtnInfIzq.Select();
                playAudioHoverInferiorIzquierda();
                break;

            case 4:
                BtnInfDer.Select();
                playAudioHoverInferiorDerecha();
                break;

            case 5:
                BtnAyuda.Select();
                worldManager.HoverMenu[0].Play();

                break;

            case 6:
                BtnInstruccion.Select();
                worldManager.HoverMenu[1].Play();
                break;

            case 7:

                // On screen 0 the back button is hidden, so position 7 falls back to the top-left
                // button. The next step wraps 7 to 1 and selects top-left again, so on that screen
                // it is announced twice in a row.
                if (btnAtrasActive == true)
                {
                    BtnAtras.Select();
                    worldManager.HoverMenu[2].Play();
                }

                if (btnAtrasActive == false)
                {
                    BtnSupIzq.Select();
                    playAudioHoverSuperiorIzquierda();
                }
                break;
        }
    }

    /// <summary>
    /// First of seven steps that differ only in what they queue next: changeCuadrante, 2, 3, 4,
    /// changeBtnAyuda, changeBtnInstrucciones, changeBtnAtras, then back to changeCuadrante. The
    /// button comes from the counter, not the step's name, so names and positions match only when
    /// the chain starts from counter 0.
    /// </summary>
    public void changeCuadrante()
    {
        // Advance then wrap keeps the counter in 1–7: 3 becomes 4, while 7 becomes 8 and the next
        // check turns it into 1.
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        // During an intro the step still advances the counter but selects nothing and queues no
        // successor, so the loop stops here.
        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            // The wait after a quadrant is the hover clip length plus TiempoEspera, itself a clip
            // length plus 2. With a 3-second clip on both reads this gives 3 + (3 + 2) = 8.
            tareas.Nueva(CanalAudioHover.currentAudio.clip.length + TiempoEspera, changeCuadrante2);
        }
    }

    /// <summary>
    /// Same advance, wrap and intro check as changeCuadrante; normally moves 1 to 2 and queues
    /// changeCuadrante3.
    /// </summary>
    void changeCuadrante2()
    {
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            tareas.Nueva(CanalAudioHover.currentAudio.clip.length + TiempoEspera, changeCuadrante3);
        }
    }

    /// <summary>
    /// Normally moves 2 to 3 (bottom-left) and queues changeCuadrante4 with the clip-based wait.
    /// </summary>
    void changeCuadrante3()
    {
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            tareas.Nueva(CanalAudioHover.currentAudio.clip.length + TiempoEspera, changeCuadrante4);
        }
    }

    /// <summary>
    /// Normally moves 3 to 4 (bottom-right) and queues changeBtnAyuda with the clip-based wait.
    /// </summary>
    void changeCuadrante4()
    {
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            tareas.Nueva(CanalAudioHover.currentAudio.clip.length + TiempoEspera, changeBtnAyuda);
        }
    }

    /// <summary>
    /// Normally moves 4 to 5 and focuses help. The three menu positions use a fixed 4 as their wait
    /// instead of a clip length, since their sounds do not pass through CanalAudioHover.
    /// </summary>
    void changeBtnAyuda()
    {
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            tareas.Nueva(4, changeBtnInstrucciones);
        }
    }

    /// <summary>
    /// Normally moves 5 to 6, the instructions button, and queues changeBtnAtras with the fixed 4.
    /// </summary>
    void changeBtnInstrucciones()
    {
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            tareas.Nueva(4, changeBtnAtras);
        }
    }

    /// <summary>
    /// Normally moves 6 to 7, the back button or its top-left fallback, and queues changeCuadrante,
    /// which wraps 7 to 1 and closes the loop.
    /// </summary>
    void changeBtnAtras()
    {
        if (cuadranteActual <= 7)
        {
            cuadranteActual++;
        }

        if (cuadranteActual > 7)
        {
            cuadranteActual = 1;
        }

        if (worldManager.IntroPlaying == false)
        {
            selectCuadrante();
            tareas.Nueva(4, changeCuadrante);
        }
    }

    /// <summary>
    /// Screen 0 plays index 0 of the world hovers, and screens 1–4 play index 0 of that world's
    /// activity hovers. Screens 5–20 go to worldManager's activity scripts in groups of four
    /// (Numeros, Espacio, Palabras, Tiempo). Any other screen plays nothing.
    /// </summary>
    void playAudioHoverSuperiorIzquierda()
    {
        switch (worldManager.currentScreen)
        {
            case 0:

                //PLAY SONIDO QUE DIGA NUMEROS
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosHoverMundos[0];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosHoverMundos[0].Play();
                break;
            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesNumeros[0];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesNumeros[0].Play();

                print("Numeros");
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesEspacio[0];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesEspacio[0].Play();

                print("Espacio");
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesPalabras[0];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesPalabras[0].Play();

                print("Palabras");

                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesTiempo[0];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesTiempo[0].Play();

                print("tiempo");
                break;
            case 5:

                worldManager.ScriptNumeros1.playSoundExploracionSupIzq();
                break;

            case 6:
                worldManager.ScriptNumeros2.playSoundExploracionSupIzq();

                break;

            case 7:
                worldManager.ScriptNumeros3.playSoundExploracionSupIzq();
                break;

            case 8:
                worldManager.ScriptNumeros4.playSoundExploracionSupIzq();

                break;

            case 9:
                worldManager.ScriptEspacio1.playSoundExploracionSupIzq();

                break;

            case 10:
                worldManager.ScriptEspacio2.playSoundExploracionSupIzq();

                break;

            case 11:
                // Screen 11 passes the quadrant to getRespuestaUsuarioSupIzq rather than to a
                // sound method.
                worldManager.ScriptEspacio3.getRespuestaUsuarioSupIzq();

                break;

            case 12:
                // Screen 12 only stores answer 0 for this quadrant and plays no sound from here.
                // Across the four hover methods top-left is 0, top-right 1, bottom-left 2 and
                // bottom-right 3.
                worldManager.ScriptEspacio4.respuestaUsuario = 0;

                break;

            case 13:

                // Word screens 13, 14 and 16 store the script's random1 as this quadrant's answer;
                // the other quadrants store random2 to random4 in the same order.
                worldManager.ScriptPalabras1.respuestaUsuario = worldManager.ScriptPalabras1.random1;
                worldManager.ScriptPalabras1.playSoundExploracionSupIzq();
                break;

            case 14:
                worldManager.ScriptPalabras2.respuestaUsuario = worldManager.ScriptPalabras2.random1;
                worldManager.ScriptPalabras2.playSoundExploracionSupIzq();
                break;

            case 15:
                worldManager.ScriptPalabras3.playSoundExploracionSupIzq();
                break;

            case 16:
                worldManager.ScriptPalabras4.playSoundExploracionSupIzq();
                // Here the answer is written after the sound call, while screens 13 and 14 write
                // theirs before it.
                worldManager.ScriptPalabras4.respuestaUsuario = worldManager.ScriptPalabras4.random1;

                break;

            case 17:
                worldManager.ScriptTiempo1.playSoundExploracionSupIzq();
                break;

            case 18:
                worldManager.ScriptTiempo2.playSoundExploracionSupIzq();
                break;

            case 19:
                worldManager.ScriptTiempo3.playSoundExploracionSupIzq();
                worldManager.ScriptTiempo3.respuestaUsuario = 0;
                break;

            case 20:
                // Screen 20 calls a melody method instead of a playSoundExploracion method and
                // stores answer 0.
                worldManager.ScriptTiempo4.getNotasMelodia1();
                worldManager.ScriptTiempo4.respuestaUsuario = 0;
                break;
        }
    }

    /// <summary>
    /// Top-right counterpart of playAudioHoverSuperiorIzquierda: index 1 for clips, answer 1 on
    /// screens 12, 19 and 20, random2 on the word screens.
    /// </summary>
    void playAudioHoverSuperiorDerecha()
    {
        switch (worldManager.currentScreen)
        {
            case 0:
                //PLAY SONIDO 2 ESPACIO QUE DIGA ESPACIO
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosHoverMundos[1];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosHoverMundos[1].Play();
                print("Espacio");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesNumeros[1];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesNumeros[1].Play();

                print("Chico Grande");
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesEspacio[1];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesEspacio[1].Play();

                print("Izquierda/Derecha");
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesPalabras[1];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesPalabras[1].Play();

                print("Como se llama");
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesTiempo[1];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesTiempo[1].Play();

                print("Antes despues");
                break;

            case 5:
                worldManager.ScriptNumeros1.playSoundExploracionSupDer();
                break;

            case 6:
                worldManager.ScriptNumeros2.playSoundExploracionSupDer();
                break;

            case 7:
                worldManager.ScriptNumeros3.playSoundExploracionSupDer();
                break;

            case 8:
                worldManager.ScriptNumeros4.playSoundExploracionSupDer();

                break;

            case 9:
                worldManager.ScriptEspacio1.playSoundExploracionSupDer();

                break;

            case 10:
                worldManager.ScriptEspacio2.playSoundExploracionSupDer();
                break;

            case 11:
                // Screen 11 routes this quadrant into getRespuestaUsuarioSupDer rather than a
                // sound method.
                worldManager.ScriptEspacio3.getRespuestaUsuarioSupDer();
                break;

            case 12:
                worldManager.ScriptEspacio4.respuestaUsuario = 1;
                break;

            case 13:

                worldManager.ScriptPalabras1.respuestaUsuario = worldManager.ScriptPalabras1.random2;
                worldManager.ScriptPalabras1.playSoundExploracionSupDer();
                break;

            case 14:

                worldManager.ScriptPalabras2.respuestaUsuario = worldManager.ScriptPalabras2.random2;
                worldManager.ScriptPalabras2.playSoundExploracionSupDer();
                break;

            case 15:

                worldManager.ScriptPalabras3.playSoundExploracionSupDer();

                break;

            case 16:

                worldManager.ScriptPalabras4.playSoundExploracionSupDer();
                worldManager.ScriptPalabras4.respuestaUsuario = worldManager.ScriptPalabras4.random2;

                break;

            case 17:
                worldManager.ScriptTiempo1.playSoundExploracionSupDer();
                break;

            case 18:
                worldManager.ScriptTiempo2.playSoundExploracionSupDer();
                break;

            case 19:
                worldManager.ScriptTiempo3.playSoundExploracionSupDer();
                worldManager.ScriptTiempo3.respuestaUsuario = 1;
                break;

            case 20:
                // The second melody method matches this quadrant's index, as the first did for
                // top-left.
                worldManager.ScriptTiempo4.getNotasMelodia2();
                worldManager.ScriptTiempo4.respuestaUsuario = 1;
                break;
        }
    }

    /// <summary>
    /// Bottom-left counterpart: index 2 for clips, answer 2 on screens 12, 19 and 20, random3 on
    /// the word screens.
    /// </summary>
    void playAudioHoverInferiorIzquierda()
    {
        switch (worldManager.currentScreen)
        {
            case 0:
                //PLAY SONIDO 3 MUNDO INFERIOR IZQUIERDA
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosHoverMundos[2];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosHoverMundos[2].Play();
                print("Palabras");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesNumeros[2];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesNumeros[2].Play();

                print("Poco Mucho");
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesEspacio[2];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesEspacio[2].Play();

                print("Perseguir 1");
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesPalabras[2];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesPalabras[2].Play();

                print("cuentos");
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesTiempo[2];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesTiempo[2].Play();

                print("Dias Semana");
                break;
            case 5:
                worldManager.ScriptNumeros1.playSoundExploracionInfIzq();

                break;

            case 6:
                worldManager.ScriptNumeros2.playSoundExploracionInfIzq();
                break;

            case 7:
                worldManager.ScriptNumeros3.playSoundExploracionInfIzq();
                break;

            case 8:
                worldManager.ScriptNumeros4.playSoundExploracionInfIzq();
                break;

            case 9:
                worldManager.ScriptEspacio1.playSoundExploracionInfIzq();
                break;

            case 10:
                worldManager.ScriptEspacio2.playSoundExploracionInfIzq();
                break;

            case 11:
                worldManager.ScriptEspacio3.getRespuestaUsuarioInfIzq();
                break;

            case 12:
                // Only the stored answer changes on screen 12, as in the other quadrants.
                worldManager.ScriptEspacio4.respuestaUsuario = 2;
                break;

            case 13:

                worldManager.ScriptPalabras1.respuestaUsuario = worldManager.ScriptPalabras1.random3;
                worldManager.ScriptPalabras1.playSoundExploracionInfIzq();

                break;

            case 14:

                worldManager.ScriptPalabras2.respuestaUsuario = worldManager.ScriptPalabras2.random3;
                worldManager.ScriptPalabras2.playSoundExploracionInfIzq();

                break;

            case 15:

                worldManager.ScriptPalabras3.playSoundExploracionInfIzq();

                break;

            case 16:
                worldManager.ScriptPalabras4.playSoundExploracionInfIzq();
                worldManager.ScriptPalabras4.respuestaUsuario = worldManager.ScriptPalabras4.random3;

                break;

            case 17:
                worldManager.ScriptTiempo1.playSoundExploracionInfIzq();
                break;

            case 18:
                worldManager.ScriptTiempo2.playSoundExploracionInfIzq();
                break;

            case 19:
                worldManager.ScriptTiempo3.playSoundExploracionInfIzq();
                worldManager.ScriptTiempo3.respuestaUsuario = 2;
                break;

            case 20:
                worldManager.ScriptTiempo4.getNotasMelodia3();
                worldManager.ScriptTiempo4.respuestaUsuario = 2;
                break;
        }
    }

    /// <summary>
    /// Bottom-right counterpart: index 3 for clips, answer 3 on screens 12, 19 and 20, random4 on
    /// the word screens.
    /// </summary>
    void playAudioHoverInferiorDerecha()
    {
        switch (worldManager.currentScreen)
        {
            case 0:
                //PLAY SONIDO 4 MUNDO QUE DIGA TIEMPO
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.AudiosHoverMundos[3];
                CanalAudioHover.isPlaying = true;
                worldManager.AudiosHoverMundos[3].Play();
                print("Tiempo");
                break;

            case 1:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesNumeros[3];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesNumeros[3].Play();

                print("El mas chico El mas grande");
                break;

            case 2:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesEspacio[3];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesEspacio[3].Play();

                print("Perseguir 2");
                break;

            case 3:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.currentAudio = worldManager.HoverActividadesPalabras[3];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesPalabras[3].Play();

                print("Categorias");
                break;

            case 4:
                CanalAudioHover.currentAudio.Stop();
                CanalAudioHover.isPlaying = false;
                CanalAudioHover.currentAudio = worldManager.HoverActividadesTiempo[3];
                CanalAudioHover.isPlaying = true;
                worldManager.HoverActividadesTiempo[3].Play();

                print("Do re mi");
                break;

            case 5:
                worldManager.ScriptNumeros1.playSoundExploracionInfDer();
                break;

            case 6:
                worldManager.ScriptNumeros2.playSoundExploracionInfDer();
                break;

            case 7:
                worldManager.ScriptNumeros3.playSoundExploracionInfDer();
                break;

            case 8:
                worldManager.ScriptNumeros4.playSoundExploracionInfDer();
                break;

            case 9:
                worldManager.ScriptEspacio1.playSoundExploracionInfDer();
                break;

            case 10:
                worldManager.ScriptEspacio2.playSoundExploracionInfDer();
                break;

            case 11:
                worldManager.ScriptEspacio3.getRespuestaUsuarioInfDer();
                break;

            case 12:
                worldManager.ScriptEspacio4.respuestaUsuario = 3;
                break;

            case 13:

                worldManager.ScriptPalabras1.respuestaUsuario = worldManager.ScriptPalabras1.random4;
                worldManager.ScriptPalabras1.playSoundExploracionInfDer();
                break;

            case 14:

                worldManager.ScriptPalabras2.respuestaUsuario = worldManager.ScriptPalabras2.random4;
                worldManager.ScriptPalabras2.playSoundExploracionInfDer();
                break;

            case 15:

                worldManager.ScriptPalabras3.playSoundExploracionInfDer();
                break;

            case 16:

                worldManager.ScriptPalabras4.playSoundExploracionInfDer();
                // As in the other quadrants, screen 16 writes its answer after the sound call.
                worldManager.ScriptPalabras4.respuestaUsuario = worldManager.ScriptPalabras4.random4;

                break;

            case 17:

                worldManager.ScriptTiempo1.playSoundExploracionInfDer();
                break;

            case 18:
                worldManager.ScriptTiempo2.playSoundExploracionInfDer();
                break;

            case 19:
                worldManager.ScriptTiempo3.playSoundExploracionInfDer();
                worldManager.ScriptTiempo3.respuestaUsuario = 3;
                break;

            case 20:
                // The fourth melody method pairs with answer 3, closing the index set 0–3 used for
                // screen 20.
                worldManager.ScriptTiempo4.getNotasMelodia4();
                worldManager.ScriptTiempo4.respuestaUsuario = 3;
                break;
        }
    }
}
