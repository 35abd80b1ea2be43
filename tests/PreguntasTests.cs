/*
 * Runs whole activities through the Juego harness, choosing each one by world and activity index.
 * The first theory hovers a corner and checks that the sound it plays comes from the activity's
 * own script. It then reaches the question and answers once wrong and once right. The second
 * theory leaves through BackBtn during a question and re-enters, then checks that the activity
 * starts over in exploration.
 */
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
        // Sound names carry the script's type name and a dot, so this ties the first hover sound
        // to the entered activity.
        Assert.StartsWith(script.GetType().Name + ".", Juego.Sonidos(salida)[0]);
        Juego.HastaLaPregunta(script);
        Juego.ResponderMalYBien(script);
    }

    [Theory]
    [InlineData(0, 2)] // MuchoPoco
    [InlineData(2, 0)] // QueRuidoHace
    [InlineData(2, 1)] // ComoSeLlama
    [InlineData(2, 3)] // Categorias
    [InlineData(3, 0)] // LentoRapido
    [InlineData(3, 1)] // AntesDespues
    [InlineData(3, 2)] // DiasSemana
    public void ActivityReenteredMidQuestionStartsOverExploring(int mundo, int actividad)
    {
        var script = Juego.EntrarActividad(mundo, actividad);
        Juego.HastaLaPregunta(script);
        Juego.Hacer("click BackBtn", Juego.Desbloqueo);
        // After going back, the corner at the activity's own index is clicked, and the checks
        // below treat that as re-entering the same activity.
        var salida = Juego.Hacer($"click {Escenas.Esquinas[actividad]}");
        Assert.DoesNotContain("log Preguntando true", salida);
        Assert.DoesNotContain("audiosInstruccionesPreguntas", salida);
        Assert.False(script.Preguntando);
        // Re-entering restores the full three attempts even though the question had begun.
        Assert.Equal(3, (int)script.intentos);
        // Eight seconds let the re-entry audio finish, and a corner click must still be handled as
        // exploration.
        salida = Juego.Hacer("wait 8", "click SuperiorIzquierda");
        Assert.Contains("log Exploracion", salida);
        Assert.False(script.Preguntando);
    }
}
