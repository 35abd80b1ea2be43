/*
 * Tests three activities of world 3, stepping the game with Juego.Hacer commands and reading the
 * logged sounds, log lines and times. AntesDespues checks that help stops the clip that asks the
 * question, and that answers are judged. DiasSemana checks that the asked day comes from the
 * system clock, and how long the game waits after each answer before it goes on. DoReMi follows
 * each corner's melody note by note, and checks that a right answer asks a new question.
 * EsquinaQueResponde and SeguirMelodia probe corners by hovering, and both rely on hover being
 * what sets the activity's state.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TiempoTests
{
    /// <summary>Hovers each corner until one records (or does not record) the asked kind as the
    /// answer, and returns it.</summary>
    static string EsquinaQueResponde(dynamic actividad, bool bien)
    {
        // PreguntaAD is read once, and each hover then updates respuestaUsuario for that corner.
        // First returns the first corner whose match agrees with bien and throws if none does.
        int pregunta = actividad.PreguntaAD;
        return Escenas.Esquinas.First(e =>
        {
            Juego.Hacer($"hover {e}");
            return ((int)actividad.respuestaUsuario == pregunta) == bien;
        });
    }

    [Fact]
    public void AntesDespuesAsksWithATrackedClipAndJudges()
    {
        var actividad = Juego.EntrarActividad(3, 1);
        // The first hover plays exactly one clip, the audiosAntes entry chosen by random1.
        Assert.Equal(new[] { $"_ActividadAntesDespues.audiosAntes[{actividad.random1}]" }, Juego.Sonidos(Juego.Hacer("hover SuperiorIzquierda")));

        // At most twelve rounds of waiting four seconds and clicking, so the test cannot loop
        // forever if the question never comes.
        for (int i = 0; i < 12 && !actividad.Preguntando; i++) Juego.Hacer("wait 4", "click SuperiorIzquierda");
        Assert.Equal(0, (int)actividad.PreguntaAD);
        // The asking clip is kept so the test can see whether it is still playing once the help
        // panel has been opened and closed.
        AudioSource medio = actividad.audiosPreguntasMedio[actividad.random1];
        Juego.Hacer($"wait {Escenas.LargoClip + 0.5f}");
        Assert.True(medio.isPlaying);
        Juego.Hacer("click AyudaBtn", "click CerrarBtn");
        Assert.False(medio.isPlaying);

        Juego.Hacer("wait 5");
        var mal = EsquinaQueResponde(actividad, false);
        var salida = Juego.Hacer($"click {mal}");
        Assert.Contains("log Incorrecto", salida);
        // One wrong answer takes one attempt, leaving 2.
        Assert.Equal(2, (int)actividad.intentos);

        Juego.Hacer("wait 4");
        var bien = EsquinaQueResponde(actividad, true);
        salida = Juego.Hacer($"click {bien}");
        Assert.Contains("_ActividadAntesDespues.audiosCorrecto[", string.Join(",", Juego.Sonidos(salida)));
        Assert.Contains("log Exploracion", Juego.Hacer("wait 3"));
    }

    [Fact]
    public void DiasSemanaAsksTodayFromTheClockAndJudgesTheCorner()
    {
        var actividad = Juego.EntrarActividad(3, 2, 2);
        Assert.Contains("_ActividadDiasSemana.", Juego.Sonidos(Juego.Hacer("hover InferiorIzquierda"))[0]);
        Juego.HastaLaPregunta(actividad, "wait 4.1");
        Assert.Equal(0, (int)actividad.PreguntaAD);
        // DayOfWeek counts Sunday as 0, and adding 6 modulo 7 makes Monday 0 and Sunday 6. For
        // example, Wednesday (3) gives 9 % 7 = 2.
        Assert.Equal(((int)DateTime.Now.DayOfWeek + 6) % 7, (int)actividad.respuestaCorrecta);
        string correcta = Escenas.Esquinas[actividad.respuestaCuadrante];
        // The state dump must show the correct corner holding the imagenesDias picture of that
        // day.
        Assert.Contains($"{correcta}=_ActividadDiasSemana.imagenesDias[{actividad.respuestaCorrecta}]", Juego.Hacer("state"));

        // The function maps clip index i to 1 + 3i seconds, giving 1, 4 and 7 for indexes 0, 1 and
        // 2.
        Juego.Largos(actividad.audiosIncorrecto, (Func<int, float>)(i => 1 + 3 * i));
        Juego.Largos(actividad.audiosCorrecto, (Func<int, float>)(i => 1 + 3 * i));
        // The next corner modulo 4 is never the correct one. For example, corner 3 gives corner 0.
        string otra = Escenas.Esquinas[(actividad.respuestaCuadrante + 1) % 4];
        var salida = Juego.Hacer($"hover {otra}", $"click {otra}");
        var clic = Time.time;
        Assert.Contains("log Incorrecto", salida);
        Assert.Equal(2, (int)actividad.intentos);
        // The buttons must unlock two seconds after the wrong-answer clip that played, compared to
        // one decimal place.
        Assert.Equal(Juego.ClipSeguido(salida, "audiosIncorrecto") + 2, Juego.Cuando("log !!!!") - clic, 1);

        salida = Juego.Hacer($"hover {correcta}", $"click {correcta}");
        clic = Time.time;
        Assert.Contains("log Correcto", salida);
        Assert.False(actividad.Preguntando);
        // After a right answer, exploration resumes two seconds after the right-answer clip.
        Assert.Equal(Juego.ClipSeguido(salida, "audiosCorrecto") + 2, Juego.Cuando("log Exploracion") - clic, 1);
    }

    /// <summary>Hovers a corner and follows its melody: no note starts before the one before it
    /// has ended (one step rests a second more), and the buttons come back one second after the
    /// last.</summary>
    static void SeguirMelodia(dynamic actividad, string esquina)
    {
        AudioSource[] notas = actividad.AudiosNotas;
        // The pattern captures a single-digit note index, which is used to look up that note's
        // clip length.
        var nota = Regex.Match(Juego.Hacer($"hover {esquina}"), @"play _ActividadDoReMi\.AudiosNotas\[(\d)\]");
        Assert.True(nota.Success);
        float inicio = Time.time, largo = notas[int.Parse(nota.Groups[1].Value)].clip.length;
        // The melody gets fifteen seconds of 0.03-second steps before the test gives up.
        for (float fin = Time.time + 15; Time.time < fin;)
        {
            var salida = Juego.Hacer("wait 0.03");
            nota = Regex.Match(salida, @"play _ActividadDoReMi\.AudiosNotas\[(\d)\]");
            if (nota.Success)
            {
                // A new note may start no earlier than the previous note's length, less 0.01. It
                // may start no later than that length plus the one-second rest plus 0.07 for the
                // step size.
                Assert.InRange(Time.time - inicio, largo - 0.01f, largo + 1.07f);
                inicio = Time.time;
                largo = notas[int.Parse(nota.Groups[1].Value)].clip.length;
            }
            if (salida.Contains("log !!!!"))
            {
                Assert.Equal(largo + 1, Time.time - inicio, 0.07);
                return;
            }
        }
        Assert.Fail($"the melody of {esquina} never unlocked the buttons");
    }

    [Fact]
    public void DoReMiPlaysEachMelodyNoteByNoteAndARightAnswerAsksAgain()
    {
        var actividad = Juego.EntrarActividad(3, 3, 2);
        // Note lengths become 1, 1.25, 1.5 and so on seconds, so each index has its own length.
        Juego.Largos(actividad.AudiosNotas, (Func<int, float>)(i => 1 + 0.25f * i));
        var vistos = new System.Collections.Generic.HashSet<int>();
        // Rounds repeat, up to eight, until Cuadrante has been both 2 and 3, because every right
        // answer asks again.
        for (int ronda = 0; ronda < 8 && !(vistos.Contains(2) && vistos.Contains(3)); ronda++)
        {
            int cuadrante = actividad.Cuadrante;
            vistos.Add(cuadrante);
            foreach (var esquina in Escenas.Esquinas) SeguirMelodia(actividad, esquina);

            var mal = Escenas.Esquinas[(cuadrante + 1) % 4];
            Assert.Contains("log Incorrecto", Juego.Hacer($"hover {mal}", $"click {mal}"));
            var bien = Escenas.Esquinas[cuadrante];
            var salida = Juego.Hacer("wait 4", $"hover {bien}", $"click {bien}");
            Assert.Contains("log Correcto", salida);
            // A right answer replays intro clip 4, and then a note must start within LargoClip
            // plus 0.2 seconds. A NaN from Cuando means no note started.
            Assert.Contains("play WorldManager.AudiosIntroActividadesTiempo[4]", Juego.Hacer($"wait {Escenas.LargoClip + 0.1f}"));
            var primera = Juego.Cuando("play _ActividadDoReMi.AudiosNotas[", Escenas.LargoClip + 0.2f);
            Assert.False(float.IsNaN(primera));
            Juego.Hacer("wait 12");
        }
        // Every round's Cuadrante must have been 2 or 3.
        Assert.Superset(new System.Collections.Generic.HashSet<int> { 2, 3 }, vistos);
    }
}
