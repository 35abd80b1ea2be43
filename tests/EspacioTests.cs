/*
 * Drives the four activities of world 1 through the pointer: in ArribaAbajo and DerechaIzquierda
 * hovering names a corner's picture and a click starts a new round with the activity intro, while
 * the two Perseguir activities judge a clicked corner, costing a try when wrong, and praise and
 * ask again when right.
 */
using Xunit;

public class EspacioTests
{
    [Fact]
    public void ArribaAbajoNamesEachPictureAndAClickStartsANewRound()
    {
        var actividad = Juego.EntrarActividad(1, 0);
        var salida = Juego.Hacer("hover InferiorIzquierda");
        Assert.Equal(new[] { $"_ActividadArribaAbajo.audiosAbajoIzquierda[{actividad.random1}]" }, Juego.Sonidos(salida));

        salida = Juego.Hacer("click SuperiorDerecha");
        Assert.Equal(new[] { "WorldManager.AudiosIntroActividadesEspacio[0]" }, Juego.Sonidos(salida));
        // random1 is read after the click, so this checks the picture of the new round.
        Assert.Contains($"SuperiorIzquierda=_ActividadArribaAbajo.imagenesArribaIzquierda[{actividad.random1}]", salida);
        // The new round leaves exactly one queued task.
        Assert.Single(tareas.listaTareas);
    }

    [Fact]
    public void DerechaIzquierdaNamesEachPictureAndAClickStartsANewRound()
    {
        var actividad = Juego.EntrarActividad(1, 1);
        var salida = Juego.Hacer("hover InferiorDerecha");
        Assert.Equal(new[] { $"_ActividadDerechaIzquierda.audiosAbajoDerecha[{actividad.random1}]" }, Juego.Sonidos(salida));

        salida = Juego.Hacer("click SuperiorIzquierda");
        Assert.Equal(new[] { "WorldManager.AudiosIntroActividadesEspacio[1]" }, Juego.Sonidos(salida));
        Assert.Contains($"InferiorDerecha=_ActividadDerechaIzquierda.imagenesAbajoDerecha[{actividad.random1}]", salida);
    }

    [Fact]
    public void Perseguir1JudgesThePairOfTheAskedLayout()
    {
        var actividad = Juego.EntrarActividad(1, 2);
        int layout = actividad.random1;
        Assert.Contains($"_ActividadPerseguir1.AudiosPreguntas[{layout}]", Juego.Sonidos(Juego.Hacer("click InstruccionesBtn", "wait 6")));
        // Both arrays are indexed by layout: layout 2, for instance, makes SuperiorIzquierda right
        // and SuperiorDerecha wrong.
        string[] bien = { "SuperiorIzquierda", "InferiorIzquierda", "SuperiorIzquierda", "SuperiorDerecha" };
        string[] mal = { "InferiorIzquierda", "SuperiorIzquierda", "SuperiorDerecha", "SuperiorIzquierda" };

        var salida = Juego.Hacer($"hover {mal[layout]}", $"click {mal[layout]}");
        Assert.Contains("_ActividadPerseguir1.audiosIncorrecto[", string.Join(",", Juego.Sonidos(salida)));
        // One wrong click leaves two tries.
        Assert.Equal(2, (int)actividad.intentos);

        salida = Juego.Hacer("wait 3", $"hover {bien[layout]}", $"click {bien[layout]}");
        Assert.Contains("_ActividadPerseguir1.audiosCorrecto[", string.Join(",", Juego.Sonidos(salida)));
        Assert.Equal(1, (int)actividad.cantidadCorrectas);
        Assert.Contains($"{bien[layout]}=_ActividadPerseguir1.imagenesObjetos[{actividad.Categoria}]", salida);
        salida = Juego.Hacer("wait 3.2");
        // After 3.2 s the next question is asked, with random1 read afresh for the new layout.
        Assert.Contains($"_ActividadPerseguir1.AudiosPreguntas[{actividad.random1}]", Juego.Sonidos(salida));
        Juego.SinErrores(salida);
    }

    [Fact]
    public void Perseguir2JudgesTheAskedSlot()
    {
        var actividad = Juego.EntrarActividad(1, 3);
        int correcta = actividad.respuestaCorrecta;
        // The wrong corner is the next one round, so an answer of 3 gives Esquinas[0].
        var mal = Escenas.Esquinas[(correcta + 1) % 4];
        var bien = Escenas.Esquinas[correcta];

        var salida = Juego.Hacer($"hover {mal}", $"click {mal}");
        Assert.Contains("_ActividadPerseguir2.audiosIncorrecto[", string.Join(",", Juego.Sonidos(salida)));
        // As in Perseguir1, a wrong click leaves two tries.
        Assert.Equal(2, (int)actividad.intentos);

        salida = Juego.Hacer("wait 3", $"hover {bien}", $"click {bien}");
        Assert.Contains("_ActividadPerseguir2.audiosCorrecto[", string.Join(",", Juego.Sonidos(salida)));
        // The right corner then shows the category's object picture.
        Assert.Contains($"{bien}=_ActividadPerseguir2.imagenesObjetos[{actividad.Categoria}]", salida);
        salida = Juego.Hacer("wait 3.2");
        Assert.Contains($"_ActividadPerseguir2.AudiosPreguntas[{actividad.random1}]", Juego.Sonidos(salida));
        Juego.SinErrores(salida);
    }
}
