// Stand-in for the Unity engine (UnityEngine): the player loop. It loads scenes through the
// builders registered with it, calls OnEnable / Start / Update / OnDisable by name, steps a fixed
// frame time, hands typed keys and pointer events on, and prints what the speaker, the console and
// the browser would show. It holds no game logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameStep = 1f / 30f;

        /// <summary>Where clip starts, log lines, urls and callback exceptions are printed.</summary>
        public static TextWriter Output = Console.Out;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static readonly List<AudioSource> retrasados = new List<AudioSource>();
        static readonly Dictionary<string, Action> escenas = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> metodos = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<KeyCode> tecleadas = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> pulsadas = new HashSet<KeyCode>();
        static bool cargando;
        static string escenaPendiente;
        internal static int frame;

        public static float time => frame * FrameStep;
        public static string sceneName { get; private set; }
        public static bool quitRequested { get; internal set; }

        /// <summary>Drops every scene, object, key and the clock, as a new start of the player.</summary>
        public static void Reset()
        {
            objects.Clear();
            components.Clear();
            retrasados.Clear();
            escenas.Clear();
            tecleadas.Clear();
            pulsadas.Clear();
            escenaPendiente = sceneName = null;
            frame = 0;
            quitRequested = false;
            EventSystem.current = new EventSystem();
        }

        public static void RegisterScene(string name, Action builder) => escenas[name] = builder;

        /// <summary>Loads a registered scene now: the old one is disabled and dropped, the builder runs
        /// with no callbacks, then OnEnable for every enabled component on an active object.</summary>
        public static void LoadScene(string name)
        {
            if (!escenas.TryGetValue(name, out var builder))
            {
                Output.WriteLine($"error: scene '{name}' is not registered");
                return;
            }
            foreach (var o in objects.ToList()) o.SetActive(false);
            objects.Clear();
            components.Clear();
            retrasados.Clear();
            EventSystem.current = new EventSystem();
            sceneName = name;
            cargando = true;
            try { builder(); }
            finally { cargando = false; }
            Refresh(components.ToList());
        }

        internal static void LoadSceneAtEndOfFrame(string name) => escenaPendiente = name;

        public static void TypeKey(KeyCode key) => tecleadas.Add(key);

        /// <summary>One frame: the clock steps, typed keys go down, Start runs for what has not
        /// started, then the event system (Submit presses the selected button; the pointer events
        /// given), delayed clips start and Update runs; a scene asked for loads at the end.</summary>
        public static void Frame(Action pointer = null)
        {
            frame++;
            pulsadas = tecleadas;
            tecleadas = new HashSet<KeyCode>();
            foreach (var c in components.ToList())
            {
                if (c is Behaviour b && b.vivo && !b.iniciado)
                {
                    b.iniciado = true;
                    Call(b, "Start");
                }
            }
            if (pulsadas.Contains(KeyCode.Return) || pulsadas.Contains(KeyCode.Space))
            {
                var elegido = EventSystem.current.currentSelectedGameObject;
                if (elegido != null) Press(elegido.GetComponent<Button>());
            }
            pointer?.Invoke();
            foreach (var audio in retrasados.ToList()) audio.Comprobar();
            foreach (var c in components.ToList())
            {
                if (!(c is Behaviour b) || !b.vivo) continue;
                if (!b.iniciado)
                {
                    b.iniciado = true;
                    Call(b, "Start");
                }
                if (b.vivo) Call(b, "Update");
            }
            if (escenaPendiente != null)
            {
                var nombre = escenaPendiente;
                escenaPendiente = null;
                LoadScene(nombre);
            }
        }

        /// <summary>Runs frames until the given seconds have passed.</summary>
        public static void Wait(float seconds)
        {
            int fin = frame + (int)Math.Ceiling(seconds / FrameStep - 1e-4);
            while (frame < fin && !quitRequested) Frame();
        }

        public static void PointerEnter(GameObject target) => Apuntar<IPointerEnterHandler>(target, h => h.OnPointerEnter(new PointerEventData()));

        public static void PointerDown(GameObject target) => Apuntar<IPointerDownHandler>(target, h => h.OnPointerDown(new PointerEventData()));

        public static void PointerClick(GameObject target)
        {
            if (Alcanzable(target)) Press(target.GetComponent<Button>());
        }

        static void Apuntar<T>(GameObject target, Action<T> evento)
        {
            if (!Alcanzable(target)) return;
            foreach (var h in target.components.OfType<T>().ToList())
                if (h is Behaviour b && b.vivo) Guardado(() => evento(h));
        }

        static bool Alcanzable(GameObject target)
        {
            Graphic grafico = target.GetComponent<Image>();
            grafico ??= target.GetComponent<RawImage>();
            return target.activeInHierarchy && grafico != null && grafico.raycastTarget;
        }

        static void Press(Button boton)
        {
            if (boton != null && boton.gameObject.activeInHierarchy && boton.enabled && boton.interactable)
                Guardado(boton.onClick.Invoke);
        }

        internal static void Refresh(IEnumerable<Component> lista)
        {
            foreach (var c in lista.ToList()) Refresh(c);
        }

        internal static void Refresh(IEnumerable<GameObject> lista)
        {
            foreach (var o in lista.ToList()) Refresh(o.components);
        }

        internal static void Refresh(Component c)
        {
            if (!(c is Behaviour b)) return;
            bool vivo = !cargando && b.enabled && c.gameObject.activeInHierarchy && objects.Contains(c.gameObject);
            if (vivo == b.vivo) return;
            b.vivo = vivo;
            if (vivo) Guardado(b.AlHabilitar);
            Call(b, vivo ? "OnEnable" : "OnDisable");
        }

        static void Call(Behaviour b, string metodo)
        {
            var clave = (b.GetType(), metodo);
            if (!metodos.TryGetValue(clave, out var m))
            {
                for (var t = b.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                metodos[clave] = m;
            }
            if (m != null) Guardado(() => m.Invoke(b, null));
        }

        /// <summary>As in Unity's console: an exception is printed and the frame goes on.</summary>
        static void Guardado(Action accion)
        {
            try { accion(); }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Output.WriteLine($"exception {e.GetType().Name}: {e.Message}");
            }
        }
    }

    public static class Time
    {
        public static float time => Engine.time;
        public static float deltaTime => Engine.FrameStep;
    }

    public enum KeyCode { Return, Space, Alpha1, Alpha2, Alpha3, Alpha7, Alpha8, Alpha9, F, J, N, V }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.pulsadas.Contains(key);
    }

    public static class Random
    {
        static System.Random generador = new System.Random();

        public static void InitState(int seed) => generador = new System.Random(seed);

        /// <summary>From min up to, not including, max; min when the range is empty.</summary>
        public static int Range(int min, int max) => max <= min ? min : generador.Next(min, max);
    }

    public static class Mathf
    {
        public static int Max(params int[] values) => values.Max();
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Output.WriteLine($"log {message}");
    }

    public static class Application
    {
        /// <summary>The browser's stand-in: prints the url.</summary>
        public static void OpenURL(string url) => Engine.Output.WriteLine($"url {url}");

        public static void Quit() => Engine.quitRequested = true;
    }
}
