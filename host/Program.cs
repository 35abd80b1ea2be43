// The host example: starts the title scene and runs the typed commands read from standard input
// until it ends or the game quits. An optional argument seeds UnityEngine.Random.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        int? semilla = args.Length > 0 ? int.Parse(args[0]) : null;
        Console.Write(Consola.Iniciar(semilla));
        string linea;
        while (!UnityEngine.Engine.quitRequested && (linea = Console.ReadLine()) != null)
            Console.Write(Consola.Ejecutar(linea));
    }
}
