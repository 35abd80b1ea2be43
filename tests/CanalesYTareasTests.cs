/*
 * Checks the per-frame channels and the task queue: both audio channels act on a toggleChange
 * request only in a later frame, and queued tasks run in order, one per frame, once their delay
 * has passed.
 */
using UnityEngine;
using Xunit;

public class CanalesYTareasTests
{
    [Fact]
    public void AudioLogicPlaysOrStopsItsSourceOnceOnTheNextFrame()
    {
        Juego.EntrarAlJuego();
        var canal = Juego.Script<AudioLogic>("CanalAudio");
        Juego.Hacer("hover SuperiorDerecha");
        Assert.True(canal.currentAudio.isPlaying);

        // A stop request takes effect within one frame and clears toggleChange, so the channel
        // does not act on it again.
        canal.isPlaying = false;
        canal.toggleChange = true;
        Juego.Hacer("wait 0.03");
        Assert.False(canal.currentAudio.isPlaying);
        Assert.False(canal.toggleChange);

        canal.isPlaying = true;
        canal.toggleChange = true;
        // Two frames pass, yet the clip starts only once.
        var salida = Juego.Hacer("wait 0.03", "wait 0.03");
        Assert.Equal(new[] { "WorldManager.AudiosHoverMundos[1]" }, Juego.Sonidos(salida));
        Assert.True(canal.currentAudio.isPlaying);
    }

    [Fact]
    public void CanalAudio2PlaysOrStopsItsOwnSourceOnRequest()
    {
        Juego.EntrarAlJuego();
        var canal = Juego.Script<CanalAudio2>("CanalAudio2");
        canal.toggleChange = true;
        var salida = Juego.Hacer("wait 0.03", "wait 0.03");
        Assert.Equal(new[] { "CanalAudio2" }, Juego.Sonidos(salida));

        canal.isPlaying = false;
        canal.toggleChange = true;
        Juego.Hacer("wait 0.03");
        Assert.False(canal.currentAudio.isPlaying);
    }

    [Fact]
    public void TasksRunOnceDueOnALaterFrameOnePerFrameInOrder()
    {
        Juego.EntrarAlJuego();
        // Emptied first so only the tasks added here are run and counted.
        tareas.listaTareas.Clear();
        var hechas = new System.Collections.Generic.List<string>();
        tareas.Nueva(0, () => hechas.Add("a"));
        tareas.Nueva(0, () => hechas.Add("b"));
        tareas.Nueva(0.5f, () => hechas.Add("c"));
        // Even zero-delay tasks wait for a frame.
        Assert.Empty(hechas);

        Juego.Hacer("wait 0.03");
        Assert.Equal(new[] { "a" }, hechas);
        Juego.Hacer("wait 0.03");
        Assert.Equal(new[] { "a", "b" }, hechas);
        // About 0.36 s after queuing, the 0.5 s task is not yet due; after the next 0.3 s it is,
        // and the queue ends empty.
        Juego.Hacer("wait 0.3");
        Assert.Equal(new[] { "a", "b" }, hechas);
        Juego.Hacer("wait 0.3");
        Assert.Equal(new[] { "a", "b", "c" }, hechas);
        Assert.Empty(tareas.listaTareas);
    }
}
