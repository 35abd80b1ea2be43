/*
 * Checks moving between screens with the pointer: a world click shows that world's pictures and
 * locks the corners through its intro, an activity click starts that activity alone, Back steps
 * from activity to world to menu, and the help and instruction buttons open help, replay intros
 * and relock the corners. Dibujos picks the latest picture layout printed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NavegacionMenusTests
{
    /// <summary>
    /// Takes the last line starting with pictures, the layout after all the commands; with no such
    /// line Last throws.
    /// </summary>
    static string Dibujos(string salida) => salida.Split('\n').Last(l => l.StartsWith("pictures"));

    [Fact]
    public void ClickingAWorldEntersItLockedUntilItsIntroEnds()
    {
        var worldManager = Juego.EntrarAlJuego();
        // The upper right corner is world 1 here, screen 2, with its intro at index 2.
        var salida = Juego.Hacer("click SuperiorDerecha");
        Assert.Equal(2, worldManager.currentScreen);
        Assert.Equal(new[] { "WorldManager.AudiosIntroMundos[2]" }, Juego.Sonidos(salida));
        Assert.Contains("SuperiorIzquierda=WorldManager.ImagenesEspacio[0] SuperiorDerecha=WorldManager.ImagenesEspacio[1] InferiorIzquierda=WorldManager.ImagenesEspacio[2] InferiorDerecha=WorldManager.ImagenesEspacio[3]", Dibujos(salida));
        Assert.True(worldManager.IntroPlaying);
        Assert.False(worldManager.BotonInferiorDerecha.interactable);

        // Intro plus 1.1 s passes the unlock, after which the back button appears.
        Juego.Hacer($"wait {Escenas.LargoClip + 1.1f}");
        Assert.False(worldManager.IntroPlaying);
        Assert.True(worldManager.BotonInferiorDerecha.interactable);
        Assert.NotNull(GameObject.Find("BackBtn"));
    }

    [Fact]
    public void ClickingAnActivityOnAWorldStartsItAlone()
    {
        var worldManager = Juego.EntrarAlJuego();
        Juego.Hacer("click InferiorDerecha", $"wait {Escenas.LargoClip + 1.1f}");
        var salida = Juego.Hacer("click InferiorIzquierda");
        Assert.Equal(19, worldManager.currentScreen);
        // Only the chosen activity script is enabled.
        Assert.Equal(new[] { typeof(_ActividadDiasSemana) }, Escenas.Actividades(worldManager).Where(a => a.enabled).Select(a => a.GetType()));
        Assert.Contains("WorldManager.AudiosIntroActividadesTiempo[3]", Juego.Sonidos(salida));
        Juego.SinErrores(salida);

        // Inside the activity, a corner click plays no intro and leaves the screen unchanged.
        Assert.DoesNotContain(Juego.Sonidos(Juego.Hacer("click SuperiorIzquierda")), s => s.StartsWith("WorldManager.AudiosIntro"));
        Assert.Equal(19, worldManager.currentScreen);
    }

    [Fact]
    public void BackGoesFromAnActivityToItsWorldThenToTheMenu()
    {
        var worldManager = Juego.EntrarAlJuego();
        Juego.Hacer("click SuperiorIzquierda", $"wait {Escenas.LargoClip + 1.1f}", "click SuperiorDerecha", "wait 1");

        // Back from the activity disables its script and replays the world's intro and pictures.
        var salida = Juego.Hacer("click BackBtn");
        Assert.Equal(1, worldManager.currentScreen);
        Assert.False(worldManager.ScriptNumeros2.enabled);
        Assert.Contains("WorldManager.AudiosIntroMundos[1]", Juego.Sonidos(salida));
        Assert.Contains("SuperiorIzquierda=WorldManager.ImagenesNumeros[0] SuperiorDerecha=WorldManager.ImagenesNumeros[1]", Dibujos(salida));

        // A second Back returns to the menu; one frame later the back button is gone.
        salida = Juego.Hacer("click BackBtn", "wait 0.03");
        Assert.Equal(0, worldManager.currentScreen);
        Assert.Contains("SuperiorIzquierda=WorldManager.ImagenesMundos[0] SuperiorDerecha=WorldManager.ImagenesMundos[1] InferiorIzquierda=WorldManager.ImagenesMundos[2] InferiorDerecha=WorldManager.ImagenesMundos[3]", Dibujos(salida));
        Assert.Null(GameObject.Find("BackBtn"));
    }

    [Fact]
    public void HelpOpensStopsTheHoverClipScrollsAndCloses()
    {
        var worldManager = Juego.EntrarAlJuego();
        Juego.Hacer("hover SuperiorIzquierda");
        var canal = Juego.Script<AudioLogic>("CanalAudio");
        Assert.True(canal.currentAudio.isPlaying);

        Juego.Hacer("click AyudaBtn");
        Assert.NotNull(GameObject.Find("MenuAyuda"));
        // Opening help stops the hover channel's clip.
        Assert.False(canal.currentAudio.isPlaying);

        var zona = GameObject.Find("ZonaAyuda").transform;
        var recorrido = Juego.Script<ZonaAyuda>("ZonaAyuda").velTransform;
        Juego.Hacer("scroll Scrollbar 0.5");
        // The help area sits at 300 plus the scrollbar value times velTransform, so 0.5 gives 300
        // + 0.5 × velTransform, checked to three decimals.
        Assert.Equal(300 + 0.5f * recorrido, zona.position.y, 3);
        Juego.Hacer("scroll Scrollbar 0");
        Assert.Equal(300, zona.position.y, 3);

        Juego.Hacer("click CerrarBtn");
        Assert.Null(GameObject.Find("MenuAyuda"));
    }

    [Fact]
    public void InstructionsReplayTheWorldIntroOrTheActivityPrompt()
    {
        var worldManager = Juego.EntrarAlJuego();
        Juego.Hacer("click SuperiorDerecha", $"wait {Escenas.LargoClip + 1.1f}");
        var salida = Juego.Hacer("click InstruccionesBtn");
        Assert.Equal(new[] { "WorldManager.AudiosIntroMundos[2]" }, Juego.Sonidos(salida));
        // In a world the button replays the world intro and relocks the corners.
        Assert.True(worldManager.IntroPlaying);
        Assert.False(worldManager.BotonSuperiorIzquierda.interactable);

        Juego.Hacer($"wait {Escenas.LargoClip + 1.1f}", "click SuperiorIzquierda", $"wait {Escenas.LargoClip + 1.1f}");
        salida = Juego.Hacer("click InstruccionesBtn");
        // In an activity it replays the activity's intro instead, again locking the corners.
        Assert.Equal(new[] { "WorldManager.AudiosIntroActividadesEspacio[0]" }, Juego.Sonidos(salida));
        Assert.False(worldManager.BotonSuperiorIzquierda.interactable);
    }

    [Fact]
    public void InstructionsOnTheStoryKeepTheCornersLockedUntilAfterTheTitle()
    {
        var actividad = Juego.EntrarActividad(2, 2);
        var worldManager = Juego.Script<WorldManager>("WorldManager");
        // Each title lasts 5 s, so the timings below are known.
        Juego.Largos(actividad.titulosCuentos, (System.Func<int, float>)(i => 5f));
        Juego.Hacer("click InstruccionesBtn");
        var instrucciones = Time.time;
        Assert.Empty(Juego.Sonidos(Juego.Hacer("wait 0.5", "hover SuperiorIzquierda")));
        // The title starts one intro length after the click, to one decimal place.
        Assert.Equal(Escenas.LargoClip, Juego.Cuando($"play _ActividadCuentos.titulosCuentos[{actividad.random1}]") - instrucciones, 1);
        Assert.False(worldManager.BotonSuperiorIzquierda.interactable);
        // The corners unlock once the title has played and one more second has passed: with intro
        // length L, at L + 5 + 1.
        Assert.Equal(Escenas.LargoClip + 5 + 1, Juego.Cuando("log !!!!") - instrucciones, 1);
    }
}
