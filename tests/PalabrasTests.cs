/*
 * Drives the world 2 activities through the pointer: QueRuidoHace judges answers down to its last
 * try, Cuentos tells each picture with a sound and locks the corners through a new story's title,
 * and Categorias plays its instruction before naming the odd picture, which must come from the
 * asked category.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PalabrasTests
{
    [Fact]
    public void QueRuidoHaceJudgesAndItsLastTryPlaysOnlyTheGiveUpClip()
    {
        var actividad = Juego.EntrarActividad(2, 0);
        var salida = Juego.Hacer("hover SuperiorIzquierda");
        Assert.Contains("_ActividadQueRuidoHace.", Juego.Sonidos(salida)[0]);
        Juego.HastaLaPregunta(actividad);
        Juego.ResponderMalYBien(actividad);

        // A second question, now run down to no tries.
        Juego.HastaLaPregunta(actividad);
        for (int intento = 3; intento > 0; intento--)
        {
            salida = Juego.Responder(actividad, false);
            Assert.Equal(intento - 1, (int)actividad.intentos);
            Assert.Single(Juego.Sonidos(salida), s => s.Contains("audiosIncorrecto["));
            // Each wrong answer plays one retry clip and leaves one queued task, then 9 s pass
            // before the next.
            Assert.Single(tareas.listaTareas);
            Juego.Hacer("wait 9");
        }
        // With no tries left, only the give-up clip, index 0, plays and the question ends.
        salida = Juego.Responder(actividad, false);
        Assert.Equal(new[] { "_ActividadQueRuidoHace.audiosIncorrecto[0]" }, Juego.Sonidos(salida).Where(s => s.Contains("audiosIncorrecto[")));
        Assert.False(actividad.Preguntando);
        Assert.Contains("log Exploracion", Juego.Hacer("wait 4"));
    }

    [Fact]
    public void CuentosTellsEachPictureAndAClickStartsANewStoryUnlockedAfterItsTitle()
    {
        var actividad = Juego.EntrarActividad(2, 2);
        var salida = Juego.Hacer("hover SuperiorDerecha", $"wait {Escenas.LargoClip + 0.1f}");
        // The spoken name comes first and the picture's sound after it.
        Assert.Equal(new[] { $"_ActividadCuentos.audiosArribaDerecha[{actividad.random1}]", $"_ActividadCuentos.SFXArribaDerecha[{actividad.random1}]" }, Juego.Sonidos(salida));

        Juego.Largos(actividad.titulosCuentos, (System.Func<int, float>)(i => 5f));
        salida = Juego.Hacer("click SuperiorIzquierda");
        // The click plays one clip, the activity intro, and the title follows an intro length
        // later.
        Assert.StartsWith("WorldManager.AudiosIntroActividadPalabras[", Juego.Sonidos(salida).Single());
        var clic = Time.time;
        Assert.Equal(Escenas.LargoClip, Juego.Cuando($"play _ActividadCuentos.titulosCuentos[{actividad.random1}]") - clic, 1);

        var desbloqueo = clic + Escenas.LargoClip + 5 + 1;
        // Waits until 0.3 s before the unlock at click + intro + 5 + 1, when hovering is still
        // silent; 0.4 s later it speaks.
        Assert.Empty(Juego.Sonidos(Juego.Hacer($"wait {desbloqueo - 0.3f - Time.time}", "hover InferiorIzquierda")));
        Assert.NotEmpty(Juego.Sonidos(Juego.Hacer("wait 0.4", "hover InferiorIzquierda")));
    }

    [Fact]
    public void CategoriasNamesTheOddPictureAfterTheInstructionThatPlaysAndJudges()
    {
        var actividad = Juego.EntrarActividad(2, 3);
        var salida = Juego.Hacer("hover SuperiorIzquierda");
        Assert.Contains("_ActividadesCategorias.", Juego.Sonidos(salida)[0]);

        // Instruction c lasts 1 + c s, so the delay before the name tells which clip played.
        Juego.Largos(actividad.audiosInstruccionesPreguntas, (System.Func<int, float>)(i => 1 + i));
        for (int i = 0; i < 12 && !actividad.Preguntando; i++) salida = Juego.Hacer("wait 6", "click SuperiorIzquierda");
        int categoria = actividad.Categoria;
        Assert.Contains($"_ActividadesCategorias.audiosInstruccionesPreguntas[{categoria}]", Juego.Sonidos(salida));
        var inicio = Time.time;
        var nombre = Juego.Cuando("play _ActividadesCategorias.audiosImagenes");
        // For category 2, say, the picture's name starts 3 s after the instruction.
        Assert.Equal(1 + categoria, nombre - inicio, 1);

        Juego.Hacer("wait 4");
        Juego.ResponderMalYBien(actividad);
    }

    [Fact]
    public void CategoriasOddPictureIsOneTheQuestionCategoryHolds()
    {
        var actividad = Juego.EntrarActividad(2, 3, 8);
        // The scene's arrays hold each category's own pictures, names and sounds.
        string[] categorias = { "AnimalesDomesticos", "AnimalesSalvajes", "Bano", "Cocina", "Herramientas", "Instrumentos", "Transporte" };
        // Sizes line up with the names above; each array whose field ends in a name is cut to its
        // first that many items.
        int[] tamanos = { 12, 6, 5, 8, 5, 12, 8 };
        foreach (var campo in typeof(_ActividadesCategorias).GetFields())
            for (int c = 0; c < categorias.Length; c++)
                if (campo.Name.EndsWith(categorias[c]) && campo.GetValue(actividad) is System.Array todos)
                {
                    var propios = System.Array.CreateInstance(todos.GetType().GetElementType(), tamanos[c]);
                    System.Array.Copy(todos, propios, tamanos[c]);
                    campo.SetValue(actividad, propios);
                }

        var salida = "";
        for (int i = 0; i < 12 && !actividad.Preguntando; i++) salida += Juego.Hacer("click SuperiorIzquierda", "wait 6");
        salida += Juego.Hacer("wait 8");
        Juego.SinErrores(salida);
        // The answer corner must show a picture from the asked category's own array, which after
        // trimming has no index past its size.
        Assert.Contains($"{Escenas.Esquinas[actividad.randomCuadrante]}=_ActividadesCategorias.imagenes{categorias[actividad.categoriaPregunta]}[{actividad.respuestaCorrecta}]", Juego.Hacer("state"));
    }
}
