/*
 * Tests the title screen through Juego.Iniciar and button clicks. It checks that the fanfare plays
 * and the title voice follows it after one clip length. It checks that Start loads SampleScene
 * with the first world's intro, and that the licence button removes both the panel and itself. It
 * checks that each credit button logs a url, and that quitting is requested. The web-link test
 * does not start the game: it reads Link's native import and runs the jslib plugin under node with
 * stubbed browser globals.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

public class TituloTests
{
    [Fact]
    public void FanfarePlaysAtStartThenTheTitleVoiceAfterItsLength()
    {
        Assert.Equal(new[] { "MainScreen.introFanfare" }, Juego.Sonidos(Juego.Iniciar()));
        // Nothing plays just before one clip length has passed, and the title voice plays within
        // the next 0.1 seconds.
        Assert.Empty(Juego.Sonidos(Juego.Hacer($"wait {Escenas.LargoClip - 0.05f}")));
        Assert.Equal(new[] { "MainScreen.introTitulo" }, Juego.Sonidos(Juego.Hacer("wait 0.1")));
    }

    [Fact]
    public void StartLoadsTheGameScene()
    {
        Juego.Iniciar();
        var salida = Juego.Hacer("click StartBtn");
        Assert.Contains("scene SampleScene", salida);
        Assert.Contains("WorldManager.AudiosIntroMundos[0]", Juego.Sonidos(salida));
        Juego.SinErrores(salida);
    }

    [Fact]
    public void LicenceButtonHidesItsPanel()
    {
        Juego.Iniciar();
        Assert.NotNull(GameObject.Find("Licencia"));
        Juego.Hacer("click LicenciaBtn");
        Assert.Null(GameObject.Find("Licencia"));
        Assert.Null(GameObject.Find("LicenciaBtn"));
    }

    [Fact]
    public void CreditButtonsOpenTheirPages()
    {
        Juego.Iniciar();
        var salida = Juego.Hacer("click ProductorBtn", "click ApacheBtn", "click MitBtn", "click UnityBtn");
        Assert.Contains("url http://www.centro-inclusion.example/", salida);
        Assert.Contains("url http://www.apache.org/licenses/LICENSE-2.0", salida);
        Assert.Contains("url https://opensource.org/licenses/mit-license.php", salida);
        Assert.Contains("url https://unity3d.com/legal/terms-of-service", salida);
    }

    [Fact]
    public void WebBuildLinksCallThePluginThatOpensANewWindow()
    {
        // In Unity's web build, the "__Internal" import binds openWindow to a function from a
        // jslib plugin.
        var importacion = typeof(Link).GetMethod("openWindow", BindingFlags.NonPublic | BindingFlags.Static).GetCustomAttribute<DllImportAttribute>();
        Assert.Equal("__Internal", importacion.Value);

        var plugin = Path.Combine(Raiz(), "src", "Link.jslib");
        // The stubs record the arguments passed to window.open and merge the plugin into
        // LibraryManager.library. UTF8ToString returns its input unchanged, so a plain string can
        // stand in for a pointer.
        var guion = "let abierta; const window = { open: (u, d) => abierta = u + ' ' + d };" +
                    "const LibraryManager = { library: {} }; const mergeInto = (a, b) => Object.assign(a, b);" +
                    "const UTF8ToString = p => p;" + File.ReadAllText(plugin) +
                    "LibraryManager.library.openWindow('http://www.apache.org/licenses/LICENSE-2.0'); console.log(abierta);";
        // Needs node on the path; its standard output is read to the end before the test waits for
        // the process to exit.
        var node = Process.Start(new ProcessStartInfo("node", new[] { "-e", guion }) { RedirectStandardOutput = true });
        var salida = node.StandardOutput.ReadToEnd();
        node.WaitForExit();
        // The plugin must open the link with the "_blank" target, which makes a new window.
        Assert.Equal("http://www.apache.org/licenses/LICENSE-2.0 _blank", salida.Trim());
    }

    [Fact]
    public void ExitQuits()
    {
        Juego.Iniciar();
        Assert.Contains("quit", Juego.Hacer("click SalirBtn"));
        Assert.True(Engine.quitRequested);
    }

    /// <summary>
    /// Walks up from the test binaries' folder to the first folder holding README.md, which is
    /// treated as the repository root.
    /// </summary>
    static string Raiz()
    {
        var carpeta = new DirectoryInfo(System.AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(carpeta.FullName, "README.md"))) carpeta = carpeta.Parent;
        return carpeta.FullName;
    }
}
