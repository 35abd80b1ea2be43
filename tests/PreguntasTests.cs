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
}
