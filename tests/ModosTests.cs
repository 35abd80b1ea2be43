/*
 * Checks the three input modes chosen with keys 7, 8 and 9: keyboard mode takes the corner buttons
 * off the pointer and moves the selection with letter keys, pointer mode restores them, and
 * scanning highlights each button in turn, speaking it, with Return pressing the highlighted one.
 * Barrer samples the scan a second at a time, so it reports highlights in order with the clips
 * they started.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class ModosTests
{
    /// <summary>
    /// The intro length plus 1.1 s, enough to pass a screen's unlock.
    /// </summary>
    static readonly string Desbloqueo = $"wait {Escenas.LargoClip + 1.1f}";

    /// <summary>Waits in scanning mode, a second at a time, and returns each newly highlighted
    /// object with the clips that started while it was highlighted.</summary>
    static List<(string objeto, string clips)> Barrer(int pasos)
    {
        var vistos = new List<(string, string)>();
        string anterior = null;
        for (int i = 0; i < 40 && vistos.Count < pasos; i++)
        {
            var clips = string.Join(",", Juego.Sonidos(Juego.Hacer("wait 1")));
            var elegido = EventSystem.current.currentSelectedGameObject?.name;
            if (elegido != anterior) vistos.Add((elegido, clips));
            anterior = elegido;
        }
        return vistos;
    }

    [Fact]
    public void KeysSevenEightNineSwitchKeyboardPointerAndScanning()
    {
        var worldManager = Juego.EntrarAlJuego();
        var navegacion = worldManager.navigationManager;
        Juego.Hacer("key Alpha7", "wait 0.03");
        // The first four buttons stop taking the pointer while the fifth still does, so the hover
        // that follows is silent.
        Assert.All(navegacion.botones.Take(4), b => Assert.False(b.image.raycastTarget));
        Assert.True(navegacion.botones[4].image.raycastTarget);
        Assert.True(navegacion.navegacionTeclado.enabled);
        Assert.Empty(Juego.Sonidos(Juego.Hacer("hover SuperiorIzquierda")));

        Juego.Hacer("key Alpha8", "wait 0.03");
        Assert.All(navegacion.botones, b => Assert.True(b.image.raycastTarget));
        Assert.False(navegacion.navegacionTeclado.enabled);

        // Asked for during the replayed intro, scanning does not start and the mode stays 1.
        Juego.Hacer("click InstruccionesBtn", "key Alpha9", "wait 0.03");
        Assert.Equal(1, navegacion.NavegacionActiva);
        // After the unlock the same key switches to mode 3 and takes every button off the pointer.
        Juego.Hacer(Desbloqueo, "key Alpha9", "wait 0.03");
        Assert.Equal(3, navegacion.NavegacionActiva);
        Assert.True(navegacion.navegacionBarrido.enabled);
        Assert.All(navegacion.botones, b => Assert.False(b.image.raycastTarget));
    }

    [Fact]
    public void ScanningEnteredFromKeyboardModeLeavesTheLetterKeysDead()
    {
        var navegacion = Juego.EntrarAlJuego().navigationManager;
        Juego.Hacer("key Alpha7", "wait 0.03", "key Alpha9", "wait 0.1");
        Assert.False(navegacion.navegacionTeclado.enabled);
        // Keyboard navigation is off, so these letter keys neither speak nor move the selection
        // from the first corner.
        Assert.Empty(Juego.Sonidos(Juego.Hacer("key F", "key J", "key V", "key N")));
        Assert.Equal("SuperiorIzquierda", EventSystem.current.currentSelectedGameObject.name);
    }

    [Fact]
    public void KeyboardSelectsAndSpeaksACornerAndReturnPressesIt()
    {
        var worldManager = Juego.EntrarAlJuego();
        // Alpha1 puts the selection on the help button; J then moves it to the upper right corner
        // and speaks its world.
        Juego.Hacer("key Alpha7", "wait 0.03", "key Alpha1");
        Assert.Equal("AyudaBtn", EventSystem.current.currentSelectedGameObject.name);
        var salida = Juego.Hacer("key J");
        Assert.Equal("SuperiorDerecha", EventSystem.current.currentSelectedGameObject.name);
        Assert.Equal(new[] { "WorldManager.AudiosHoverMundos[1]" }, Juego.Sonidos(salida));

        // Return presses the selected corner and enters its world, screen 2.
        Juego.Hacer("key Return");
        Assert.Equal(2, worldManager.currentScreen);
    }

    [Fact]
    public void ScanningHighlightsEachButtonInTurnAndReturnPressesIt()
    {
        var worldManager = Juego.EntrarAlJuego();
        Juego.Hacer("click SuperiorIzquierda", Desbloqueo, "key Alpha9");
        // Eight highlights show the seven-button cycle and its return to the first corner.
        var ciclo = Barrer(8);
        Assert.Equal(new[] { "SuperiorIzquierda", "SuperiorDerecha", "InferiorIzquierda", "InferiorDerecha", "AyudaBtn", "InstruccionesBtn", "BackBtn", "SuperiorIzquierda" }, ciclo.Select(c => c.objeto));
        Assert.Equal(new[] { "WorldManager.HoverActividadesNumeros[0]", "WorldManager.HoverActividadesNumeros[1]", "WorldManager.HoverActividadesNumeros[2]", "WorldManager.HoverActividadesNumeros[3]", "WorldManager.HoverMenu[0]", "WorldManager.HoverMenu[1]", "WorldManager.HoverMenu[2]" }, ciclo.Take(7).Select(c => c.clips));

        Juego.Hacer("key Return");
        // The highlight is back on the first corner, so Return enters its activity, screen 5.
        Assert.Equal(5, worldManager.currentScreen);
    }

    [Fact]
    public void ScanningSpeaksTheLowerRightPictureOfDerechaIzquierda()
    {
        var worldManager = Juego.EntrarAlJuego();
        Juego.Hacer("click SuperiorDerecha", Desbloqueo, "click SuperiorDerecha", Desbloqueo, "key Alpha9");
        // The fourth highlight is the lower right corner, which speaks that picture of the current
        // round.
        var ciclo = Barrer(4);
        var random1 = worldManager.ScriptEspacio2.random1;
        Assert.Equal(("InferiorDerecha", $"_ActividadDerechaIzquierda.audiosAbajoDerecha[{random1}]"), ciclo[3]);
    }

    [Fact]
    public void ScanningAnswersDiasSemanaWithTheHighlightedCorner()
    {
        var worldManager = Juego.EntrarAlJuego(1);
        var dias = worldManager.ScriptTiempo3;
        Juego.Hacer("click InferiorDerecha", Desbloqueo, "click InferiorIzquierda", "wait 4.1");
        Juego.Hacer("click SuperiorIzquierda", "wait 4.1", "click SuperiorIzquierda", "wait 4.1", "click SuperiorIzquierda", "wait 8.1");
        Assert.True(dias.Preguntando);
        // The stored answer differs from the right one, so a Correcto below can only come from the
        // scanned press.
        Assert.NotEqual(dias.respuestaUsuario, dias.respuestaCuadrante);

        Juego.Hacer("key Alpha9");
        // Scanning starts at the first corner, so the (n+1)th highlight is corner n; for answer 2,
        // three highlights stop on InferiorIzquierda.
        Barrer(dias.respuestaCuadrante + 1);
        Assert.Equal(Escenas.Esquinas[dias.respuestaCuadrante], EventSystem.current.currentSelectedGameObject.name);
        Assert.Contains("log Correcto", Juego.Hacer("key Return"));
    }

    [Fact]
    public void PressingACornerRaisesOnPressForItsScanningCheck()
    {
        Juego.EntrarAlJuego();
        Assert.Contains("log Presionando Sup Der", Juego.Hacer("click SuperiorDerecha"));
        Assert.Contains("log Presionando InfIzq", Juego.Hacer("click InferiorIzquierda"));
    }
}
