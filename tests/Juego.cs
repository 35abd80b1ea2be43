// Test helpers: start the host example and drive it through its typed commands, as a player would.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Juego
{
    public static string Iniciar(int semilla = 1) => Consola.Iniciar(semilla);

    /// <summary>Runs the commands in order and returns all they printed.</summary>
    public static string Hacer(params string[] comandos) => string.Concat(comandos.Select(Consola.Ejecutar));

    /// <summary>Starts the game scene and waits out the world menu's intro and its one second.</summary>
    public static WorldManager EntrarAlJuego(int semilla = 1)
    {
        Iniciar(semilla);
        Hacer("click StartBtn", $"wait {Escenas.LargoClip + 1.1f}");
        return Script<WorldManager>("WorldManager");
    }

    public static readonly string Desbloqueo = $"wait {Escenas.LargoClip + 1.1f}";

    /// <summary>From the world menu, enters world `mundo` and its activity `actividad` (corners
    /// 0-3), and waits for the activity's first unlock.</summary>
    public static dynamic EntrarActividad(int mundo, int actividad, int semilla = 1)
    {
        var worldManager = EntrarAlJuego(semilla);
        Hacer($"click {Escenas.Esquinas[mundo]}", Desbloqueo, $"click {Escenas.Esquinas[actividad]}", "wait 6");
        return Escenas.Actividades(worldManager).Single(a => a.enabled);
    }

    /// <summary>Clicks through the exploration rounds until the activity asks its question, then
    /// waits for the buttons to come back.</summary>
    public static void HastaLaPregunta(dynamic actividad, string espera = "wait 6")
    {
        for (int i = 0; i < 12 && !actividad.Preguntando; i++) Hacer("click SuperiorIzquierda", espera);
        Assert.True(actividad.Preguntando);
        Hacer("wait 8");
    }

    /// <summary>Hovers and clicks the corner whose picture is (or is not) the right answer, as
    /// random1-random4 lay them out.</summary>
    public static string Responder(dynamic actividad, bool bien)
    {
        int[] valores = { actividad.random1, actividad.random2, actividad.random3, actividad.random4 };
        int correcta = actividad.respuestaCorrecta;
        int esquina = bien ? System.Array.IndexOf(valores, correcta) : System.Array.FindIndex(valores, v => v != correcta);
        return Hacer($"hover {Escenas.Esquinas[esquina]}", $"click {Escenas.Esquinas[esquina]}");
    }

    /// <summary>A wrong answer costs a try with a retry clip, and a click during it is not judged;
    /// a right one praises and goes back to exploring. Each feedback clip is the one the channel
    /// tracks, and what follows it is timed from that clip.</summary>
    public static void ResponderMalYBien(dynamic actividad)
    {
        Largos(actividad.audiosIncorrecto, (System.Func<int, float>)(i => 1 + 3 * i));
        Largos(actividad.audiosCorrecto, (System.Func<int, float>)(i => 1 + 3 * i));
        int intentos = actividad.intentos;
        var salida = Responder(actividad, false);
        var clic = Time.time;
        Assert.Contains("log Incorrecto", salida);
        var largo = ClipSeguido(salida, "audiosIncorrecto");
        Assert.Equal(intentos - 1, (int)actividad.intentos);
        Assert.True(actividad.Preguntando);
        Assert.DoesNotContain("Incorrecto", Responder(actividad, false));
        Assert.Equal(intentos - 1, (int)actividad.intentos);
        Assert.InRange(Cuando("log !!!!") - clic, largo, largo + 2.1f);

        salida = Responder(actividad, true);
        clic = Time.time;
        Assert.Contains("log Correcto", salida);
        largo = ClipSeguido(salida, "audiosCorrecto");
        Assert.False(actividad.Preguntando);
        Assert.InRange(Cuando("log Exploracion") - clic, largo, largo + 2.1f);
        SinErrores(salida);
    }

    /// <summary>Checks that the hover channel tracks the clip of the array that started last, and
    /// returns its length.</summary>
    public static float ClipSeguido(string salida, string arreglo)
    {
        var audio = Script<AudioLogic>("CanalAudio").currentAudio;
        Assert.Equal(Sonidos(salida).Last(s => s.Contains(arreglo + "[")), audio.clip.name);
        Assert.True(audio.isPlaying);
        return audio.clip.length;
    }

    /// <summary>Gives every clip of the array the length chosen for its index.</summary>
    public static void Largos(AudioSource[] audios, System.Func<int, float> largo)
    {
        for (int i = 0; i < audios.Length; i++)
            audios[i].clip = AudioClip.Create(audios[i].clip.name, (int)(largo(i) * 44100), 1, 44100, false);
    }

    /// <summary>Runs frame by frame until the game prints a line that starts so; returns the time.</summary>
    public static float Cuando(string linea, float maximo = 20)
    {
        for (float fin = Time.time + maximo; Time.time < fin;)
            if (Hacer("wait 0.03").Contains(linea)) return Time.time;
        return float.NaN;
    }

    public static T Script<T>(string objeto) => GameObject.Find(objeto).GetComponent<T>();

    /// <summary>The clips started, in order.</summary>
    public static List<string> Sonidos(string salida)
        => salida.Split('\n').Where(l => l.StartsWith("play ")).Select(l => l.Substring(5).Trim()).ToList();

    public static void SinErrores(string salida) => Assert.DoesNotContain("exception", salida);
}
