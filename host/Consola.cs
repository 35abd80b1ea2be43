// Typed commands for the host example, one a line: wait SECONDS, key KEYCODE, hover OBJECT,
// click OBJECT, scroll OBJECT VALUE, state. Each returns what the game did (clips started, log
// lines, urls) followed by the state of the scene.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Every command runs inside Capturar, so whatever the engine prints while it runs comes back as
/// one string. Iniciar must run before Ejecutar, because it resets the engine and registers the
/// scenes that the commands act on.
/// </summary>
public static class Consola
{
    /// <summary>Starts the player on the title scene, with an optional seed for UnityEngine.Random.</summary>
    public static string Iniciar(int? semilla = null)
    {
        // Reset runs before the seed, and Registrar runs after Reset, which clears the registered
        // scenes. The task list is static and survives Engine.Reset, so it is cleared by hand; the
        // same seed then gives the same draws from the title scene on.
        return Capturar(() =>
        {
            Engine.Reset();
            if (semilla.HasValue) UnityEngine.Random.InitState(semilla.Value);
            tareas.listaTareas.Clear();
            Escenas.Registrar();
            Engine.LoadScene("MainScreen");
        });
    }

    public static string Ejecutar(string linea)
    {
        // Empty entries are dropped, so "click  StartBtn" splits into two parts, and a blank line
        // returns "" without printing the state.
        var partes = linea.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (partes.Length == 0) return "";
        return Capturar(() =>
        {
            switch (partes[0])
            {
                case "wait":
                    // The value is parsed in the invariant culture, so "1.5" always takes a dot.
                    // Engine.Wait rounds up to whole frames: 1.5 seconds at 1/30 s per frame is 45
                    // frames.
                    Engine.Wait(float.Parse(partes[1], CultureInfo.InvariantCulture));
                    break;
                case "key":
                    // A typed key only counts as pressed in the next frame, so one Frame follows
                    // it. Parsing ignores case, so "return" is accepted.
                    Engine.TypeKey(Enum.Parse<KeyCode>(partes[1], true));
                    Engine.Frame();
                    break;
                case "hover":
                    var entrada = Objeto(partes[1]);
                    // The pointer action runs inside the frame, after Start and the Submit key and
                    // before Update.
                    Engine.Frame(() => Engine.PointerEnter(entrada));
                    break;
                case "click":
                    var clic = Objeto(partes[1]);
                    Engine.Frame(() =>
                    {
                        // The press goes first so that PointerDown handlers run before the
                        // button's onClick listeners.
                        Engine.PointerDown(clic);
                        Engine.PointerClick(clic);
                    });
                    break;
                case "scroll":
                    var barra = Objeto(partes[1]).GetComponent<Scrollbar>();
                    // Both arguments are read before any frame runs, so a bad number or a missing
                    // value reports an error without moving the clock.
                    var valor = float.Parse(partes[2], CultureInfo.InvariantCulture);
                    Engine.Frame(() => barra.value = valor);
                    break;
                case "state":
                    break;
                default:
                    throw new ArgumentException($"unknown command '{partes[0]}'");
            }
            // Only reached when the command did not throw; after an error, the error line stands
            // in place of the state.
            Estado();
        });
    }

    static GameObject Objeto(string nombre)
        => GameObject.Find(nombre) ?? throw new ArgumentException($"no active object '{nombre}'");

    /// <summary>
    /// Engine.Output is restored in finally, even when some other exception escapes. Only the three
    /// exception types a malformed line raises become "error: ..." lines. Exceptions inside game
    /// callbacks are already printed by the engine and never arrive here.
    /// </summary>
    static string Capturar(Action accion)
    {
        var anterior = Engine.Output;
        var salida = new StringWriter();
        Engine.Output = salida;
        try { accion(); }
        catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
        {
            salida.WriteLine($"error: {e.Message}");
        }
        finally { Engine.Output = anterior; }
        return salida.ToString();
    }

    static void Estado()
    {
        var salida = Engine.Output;
        // The time is printed with two decimals, and " quit" is appended once the game has asked
        // to quit.
        salida.WriteLine($"scene {Engine.sceneName} time {Time.time:0.00}{(Engine.quitRequested ? " quit" : "")}");
        var worldManager = GameObject.Find("WorldManager")?.GetComponent<WorldManager>();
        if (worldManager != null)
        {
            // Shows the first enabled activity script, or "none" on the menus.
            var actividad = Escenas.Actividades(worldManager).FirstOrDefault(a => a.enabled);
            salida.WriteLine($"currentScreen {worldManager.currentScreen} IntroPlaying {worldManager.IntroPlaying} activity {actividad?.GetType().Name ?? "none"} mode {worldManager.navigationManager.NavegacionActiva}");
            var dibujos = Escenas.Esquinas.Select(e =>
            {
                // A corner shows its RawImage texture name while that image is enabled, otherwise
                // the sprite name of the button's Image, and "-" when the name is null.
                var imagen = GameObject.Find("Imagen" + e).GetComponent<RawImage>();
                return $"{e}={(imagen.enabled ? imagen.texture?.name : GameObject.Find(e).GetComponent<Image>().sprite?.name) ?? "-"}";
            });
            salida.WriteLine("pictures " + string.Join(" ", dibujos));
        }
        // Only buttons whose hierarchy is active are listed, each as "name=on" or "name=off"
        // according to interactable.
        var botones = UnityEngine.Object.FindObjectsOfType<Button>().Where(b => b.gameObject.activeInHierarchy).Select(b => $"{b.name}={(b.interactable ? "on" : "off")}");
        salida.WriteLine("buttons " + string.Join(" ", botones));
        salida.WriteLine($"selected {EventSystem.current.currentSelectedGameObject?.name ?? "-"}");
    }
}
