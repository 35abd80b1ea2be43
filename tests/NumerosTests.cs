/*
 * Checks that MasChicoMasGrande, world 0's fourth activity, asks straight away: hover speaks its
 * clip, a wrong answer costs a try and a second one during the retry clip is not judged, and a
 * right one praises and then plays one of the world's activity intros.
 */
using Xunit;

public class NumerosTests
{
    [Fact]
    public void MasChicoMasGrandeAsksAtOnceAndJudges()
    {
        var actividad = Juego.EntrarActividad(0, 3);
        var salida = Juego.Hacer("hover SuperiorIzquierda");
        Assert.Contains("_ActividadMasChicoMasGrande.", Juego.Sonidos(salida)[0]);

        salida = Juego.Responder(actividad, false);
        Assert.Contains("log Incorrecto", salida);
        Assert.Equal(2, (int)actividad.intentos);
        Assert.DoesNotContain("Incorrecto", Juego.Responder(actividad, false));
        Assert.Equal(2, (int)actividad.intentos);

        Juego.Hacer("wait 5");
        salida = Juego.Responder(actividad, true);
        Assert.Contains("log Correcto", salida);
        Assert.Contains("_ActividadMasChicoMasGrande.audiosCorrecto[", string.Join(",", Juego.Sonidos(salida)));
        // The right answer restores three tries.
        Assert.Equal(3, (int)actividad.intentos);
        salida = Juego.Hacer("wait 3");
        Assert.Contains("WorldManager.AudiosIntroActividadesNumeros[", string.Join(",", Juego.Sonidos(salida)));
        Juego.SinErrores(salida);
    }
}
