using Xunit;

/// <summary>The activities that explore four pictures a round and then ask for one of them.</summary>
public class PreguntasTests
{
    [Theory]
    [InlineData(0, 0, "SuperiorDerecha")] // ConozcamosLosNumeros
    [InlineData(0, 1, "InferiorIzquierda")] // ChicoGrande
    [InlineData(0, 2, "InferiorDerecha")] // MuchoPoco
    [InlineData(2, 1, "InferiorDerecha")] // ComoSeLlama
    [InlineData(3, 0, "SuperiorDerecha")] // LentoRapido
    public void ActivityExploresAsksAndJudges(int mundo, int actividad, string esquina)
    {
        var script = Juego.EntrarActividad(mundo, actividad);
        var salida = Juego.Hacer($"hover {esquina}");
        Assert.StartsWith(script.GetType().Name + ".", Juego.Sonidos(salida)[0]);
        Juego.HastaLaPregunta(script);
        Juego.ResponderMalYBien(script);
    }

    [Theory]
    [InlineData(0, 2)] // MuchoPoco
    [InlineData(2, 3)] // Categorias
    [InlineData(3, 1)] // AntesDespues
    [InlineData(3, 2)] // DiasSemana
    public void ActivityReenteredMidQuestionAsksAgainInsteadOfJudging(int mundo, int actividad)
    {
        var script = Juego.EntrarActividad(mundo, actividad);
        Juego.HastaLaPregunta(script);
        Juego.Hacer("click BackBtn", Juego.Desbloqueo);
        var salida = Juego.Hacer($"click {Escenas.Esquinas[actividad]}");
        Assert.DoesNotContain("log Preguntando true", salida);
        Assert.DoesNotContain("Incorrecto", salida);
        Assert.Contains(script.GetType().Name + ".audiosInstruccionesPreguntas", string.Join(",", Juego.Sonidos(salida)));
        Assert.Equal(3, (int)script.intentos);
        Assert.Contains("log !!!!", Juego.Hacer("wait 8"));
    }
}
