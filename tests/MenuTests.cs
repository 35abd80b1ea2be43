/*
 * Checks the world menu's intro: the corners stay locked and silent until the intro clip and one
 * more second have passed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void WorldMenuPlaysItsIntroAndUnlocksTheCornersAfterItAndOneSecond()
    {
        Juego.Iniciar();
        var salida = Juego.Hacer("click StartBtn");
        var worldManager = Juego.Script<WorldManager>("WorldManager");
        Assert.Equal(new[] { "WorldManager.AudiosIntroMundos[0]" }, Juego.Sonidos(salida));
        Juego.Hacer("wait 0.03");
        // The menu has no back button.
        Assert.Null(GameObject.Find("BackBtn"));
        Assert.True(worldManager.IntroPlaying);

        // At 0.1 s short of the unlock, hovering still speaks nothing.
        salida = Juego.Hacer($"wait {Escenas.LargoClip + 0.9f}", "hover SuperiorIzquierda");
        Assert.False(worldManager.BotonSuperiorIzquierda.interactable);
        Assert.False(worldManager.MouseScriptSupIzq.enabled);
        Assert.Empty(Juego.Sonidos(salida));

        // 0.2 s later, past the unlock, every corner is enabled and hover names the world.
        salida = Juego.Hacer("wait 0.2", "hover InferiorDerecha");
        Assert.False(worldManager.IntroPlaying);
        Assert.True(Escenas.Esquinas.All(e => Juego.Script<UnityEngine.UI.Button>(e).interactable));
        Assert.Equal(new[] { "WorldManager.AudiosHoverMundos[3]" }, Juego.Sonidos(salida));
    }
}
