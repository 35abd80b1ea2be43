// Test helpers: start the host example and drive it through its typed commands, as a player would.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Juego
{
    public static string Iniciar(int semilla = 1) => Consola.Iniciar(semilla);

    /// <summary>Runs the commands in order and returns all they printed.</summary>
    public static string Hacer(params string[] comandos) => string.Concat(comandos.Select(Consola.Ejecutar));

    /// <summary>Starts the game scene and waits out the world menu's intro and its one second.</summary>
    public static WorldManager EntrarAlJuego(int semilla = 1)
    {
        Iniciar(semilla);
        Hacer("click StartBtn", $"wait {Escenas.LargoClip + 1.1f}");
        return Script<WorldManager>("WorldManager");
    }

    public static T Script<T>(string objeto) => GameObject.Find(objeto).GetComponent<T>();

    /// <summary>The clips started, in order.</summary>
    public static List<string> Sonidos(string salida)
        => salida.Split('\n').Where(l => l.StartsWith("play ")).Select(l => l.Substring(5).Trim()).ToList();

    public static void SinErrores(string salida) => Assert.DoesNotContain("exception", salida);
}
