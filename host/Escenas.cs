// The engine's part of loading a scene, as the Unity editor's saved scenes would: it creates the
// objects of the title scene and of the game, adds the project's own scripts, and fills every
// field the way the inspector does. Missing art and audio are blank placeholders named after the
// field they fill. The game itself lives in src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder first calls Empezar, then creates objects and scripts, and ends with Terminar.
/// Terminar fills only fields of scripts recorded through Script, and matches names only against
/// entries in porNombre, so everything must be created before it runs.
/// </summary>
public static class Escenas
{
    /// <summary>Every placeholder clip lasts this long, in seconds.</summary>
    public const float LargoClip = 2f;

    /// <summary>Placeholder arrays hold one entry for each index the code can draw; the widest
    /// draw is Random.Range(0, 35).</summary>
    public const int LargoArreglos = 35;

    /// <summary>
    /// Index 0 to 3 is the corner order used by every loop below. Each name is also an object name,
    /// a tag, and a part of the image names.
    /// </summary>
    public static readonly string[] Esquinas = { "SuperiorIzquierda", "SuperiorDerecha", "InferiorIzquierda", "InferiorDerecha" };

    // Objects that fields reach by name (the inspector's drag and drop), and scripts reached by type.
    static Dictionary<string, object> porNombre;
    /// <summary>
    /// Both collections are replaced by Empezar for each scene. The scripts list keeps the order of
    /// creation.
    /// </summary>
    static List<MonoBehaviour> scripts;

    public static void Registrar()
    {
        Engine.RegisterScene("MainScreen", CrearMainScreen);
        Engine.RegisterScene("SampleScene", CrearSampleScene);
    }

    static void CrearMainScreen()
    {
        Empezar();
        var mainScreen = Script<MainScreen>(new GameObject("MainScreen"));
        var openUrl = Script<OpenURL>(new GameObject("OpenURL"));
        var cerrarApp = Script<CerrarApp>(new GameObject("CerrarApp"));
        var licencia = Imagen("Licencia");
        // Registered under the field name "licencia", so Terminar hands this object to any field
        // of that name whose type accepts it. LicenciaBtn becomes its child.
        porNombre["licencia"] = licencia;

        Boton("StartBtn", "startBTN").onClick.AddListener(mainScreen.cargarEscena);
        Boton("LicenciaBtn", null, licencia).onClick.AddListener(mainScreen.setInvisible);
        Boton("ProductorBtn").onClick.AddListener(openUrl.openZentavel);
        Boton("ApacheBtn").onClick.AddListener(openUrl.OpenApache);
        Boton("MitBtn").onClick.AddListener(openUrl.OpenMIT);
        Boton("UnityBtn").onClick.AddListener(openUrl.OpenUnity);
        Boton("SalirBtn", "salir");

        Terminar();
        // Set after Terminar, which fills introFanfare when it is empty. This is still in time,
        // because Engine.LoadScene only turns components on after the builder returns, and the
        // source then plays on enable.
        mainScreen.introFanfare.playOnAwake = true;
    }

    static void CrearSampleScene()
    {
        Empezar();
        var canal = Canal<AudioLogic>("CanalAudio");
        // Assigned before Terminar, so the field counts as filled and is not replaced by a new
        // placeholder source.
        canal.currentAudio = canal.GetComponent<AudioSource>();
        var canal2 = Canal<CanalAudio2>("CanalAudio2");
        canal2.currentAudio = canal2.GetComponent<AudioSource>();

        var worldManager = Script<WorldManager>(new GameObject("WorldManager"));
        Script<taskManager>(new GameObject("taskManager"));
        var navigationManager = Script<_NavigationManager>(new GameObject("_NavigationManager"));
        // Created disabled but still recorded, so Terminar fills their fields as well.
        var teclado = Script<Keyboard_Navigation>(new GameObject("Keyboard_Navigation"), false);
        Script<NavegacionBarrido>(new GameObject("NavegacionBarrido"), false);
        Script<SiguienteBtn>(new GameObject("SiguienteBtn"));

        // These give extra field names for the same corner button. For i = 0, the entries are
        // "BotonSuperiorIzquierda", "BtnSupIzq" and "BotonArribaIzquierda".
        string[] cortos = { "SupIzq", "SupDer", "InfIzq", "InfDer" };
        string[] arribaAbajo = { "ArribaIzquierda", "ArribaDerecha", "AbajoIzquierda", "AbajoDerecha" };
        var raton = new HoverMouse[4];
        var botones = new List<Button>();
        for (int i = 0; i < 4; i++)
        {
            var boton = Boton(Esquinas[i], "Boton" + Esquinas[i], null, "Btn" + cortos[i], "Boton" + arribaAbajo[i]);
            boton.gameObject.tag = Esquinas[i];
            raton[i] = Script<HoverMouse>(boton.gameObject);
            // There are four HoverMouse scripts, so the single-candidate rule in Valor would give
            // null. Each one is therefore also registered under its own name.
            porNombre["MouseScript" + cortos[i]] = raton[i];
            Script<PressHandler>(boton.gameObject);
            botones.Add(boton);
            // A separate object named "Imagen" plus the corner, which Consola.Estado looks up by
            // that name.
            var imagen = new GameObject("Imagen" + Esquinas[i]).AddComponent<RawImage>();
            porNombre["imagen" + Esquinas[i]] = imagen;
        }

        var ayuda = Boton("AyudaBtn", "AyudaBTN", null, "btnAyuda", "BtnAyuda");
        Script<AyudaBtn>(ayuda.gameObject);
        var instrucciones = Boton("InstruccionesBtn", "instruccionesBtn", null, "botonInstrucciones", "btnInstrucciones", "BtnInstruccion");
        Script<BotonInstrucciones>(instrucciones.gameObject);
        var atras = Boton("BackBtn", "backBtn", null, "BackBTN", "btnAtras", "BtnAtras");
        Script<BackBtn>(atras.gameObject);
        botones.AddRange(new[] { ayuda, instrucciones, atras });
        // Index order is the four corners, then help, instructions and back, so indices 0 to 6.
        navigationManager.botones = botones.ToArray();
        teclado.scriptNavegacionMouse = raton;

        var menuAyuda = Imagen("MenuAyuda");
        // While the menu is inactive, its children CerrarBtn and Scrollbar are out of the active
        // hierarchy as well.
        menuAyuda.SetActive(false);
        porNombre["menuAyuda"] = menuAyuda;
        Script<CerrarBtn>(Boton("CerrarBtn", "cerrarBTN", menuAyuda).gameObject);
        var scrollbar = new GameObject("Scrollbar");
        scrollbar.transform.SetParent(menuAyuda.transform);
        scrollbar.AddComponent<Image>();
        porNombre["scrollbarVert"] = scrollbar.AddComponent<Scrollbar>();
        var zona = new GameObject("ZonaAyuda");
        zona.transform.SetParent(menuAyuda.transform);
        zona.transform.position = new Vector3(0, 300, 0);
        porNombre["zonaVertical"] = zona.transform;
        var zonaAyuda = Script<ZonaAyuda>(zona);
        zonaAyuda.velTransform = 600; // how far the help text scrolls, set in the inspector
        // The new value is discarded, and changePos is called on every change.
        scrollbar.GetComponent<Scrollbar>().onValueChanged.AddListener(valor => zonaAyuda.changePos());

        // One disabled object per WorldManager activity field, named after that field's type.
        // Being the only script of its type, Terminar assigns it to the field.
        foreach (var actividad in CamposActividad())
            Script(new GameObject(actividad.FieldType.Name), actividad.FieldType, false);

        Terminar();
        // Runs after Terminar, because ImagenesMundos and navegacionBarrido are only filled there.
        for (int i = 0; i < 4; i++)
        {
            ((RawImage)porNombre["imagen" + Esquinas[i]]).texture = worldManager.ImagenesMundos[i];
            var barrido = worldManager.navegacionBarrido;
            var presion = botones[i].GetComponent<PressHandler>().OnPress;
            switch (i)
            {
                case 0: presion.AddListener(barrido.CheckCuadranteSupIzq); break;
                case 1: presion.AddListener(barrido.CheckCuadranteSupDer); break;
                case 2: presion.AddListener(barrido.CheckCuadranteInfIzq); break;
                case 3: presion.AddListener(barrido.CheckCuadranteInfDer); break;
            }
        }
    }

    /// <summary>The sixteen activity scripts, screens 5 to 20 in order.</summary>
    public static IEnumerable<MonoBehaviour> Actividades(WorldManager worldManager)
        => CamposActividad().Select(f => (MonoBehaviour)f.GetValue(worldManager));

    /// <summary>
    /// Takes the public fields whose name starts with "Script" and whose type name starts with
    /// "_Actividad".
    /// </summary>
    static IEnumerable<FieldInfo> CamposActividad()
        => typeof(WorldManager).GetFields().Where(f => f.Name.StartsWith("Script") && f.FieldType.Name.StartsWith("_Actividad"));

    static void Empezar()
    {
        porNombre = new Dictionary<string, object>();
        scripts = new List<MonoBehaviour>();
    }

    static T Script<T>(GameObject objeto, bool habilitado = true) where T : MonoBehaviour, new()
        => (T)Script(objeto, typeof(T), habilitado);

    /// <summary>
    /// AddComponent is reached through reflection so that it works for a Type known only at run
    /// time. While the scene loads, no OnEnable runs until the builder returns, and a disabled
    /// script stays off after that.
    /// </summary>
    static MonoBehaviour Script(GameObject objeto, Type tipo, bool habilitado)
    {
        var agregar = typeof(GameObject).GetMethod(nameof(GameObject.AddComponent)).MakeGenericMethod(tipo);
        var script = (MonoBehaviour)agregar.Invoke(objeto, null);
        script.enabled = habilitado;
        scripts.Add(script);
        return script;
    }

    static T Canal<T>(string nombre) where T : MonoBehaviour, new()
    {
        var objeto = new GameObject(nombre);
        objeto.AddComponent<AudioSource>().clip = Clip(nombre);
        return Script<T>(objeto);
    }

    static GameObject Imagen(string nombre)
    {
        var objeto = new GameObject(nombre);
        objeto.AddComponent<Image>();
        return objeto;
    }

    /// <summary>A button with its Image, reachable from the fields with the given names.</summary>
    static Button Boton(string nombre, string campo = null, GameObject padre = null, params string[] otrosCampos)
    {
        var objeto = Imagen(nombre);
        if (padre != null) objeto.transform.SetParent(padre.transform);
        var boton = objeto.AddComponent<Button>();
        // The main field name joins the others, and null is dropped. If a later button uses the
        // same name, it replaces the earlier entry.
        foreach (var c in otrosCampos.Append(campo).Where(c => c != null)) porNombre[c] = boton;
        return boton;
    }

    /// <summary>Fills every field the scene leaves empty, as the inspector would.</summary>
    static void Terminar()
    {
        // For example, SiguienteBtn.imagenSuperiorIzquierda is empty, so its name finds the
        // RawImage registered as "imagenSuperiorIzquierda".
        foreach (var script in scripts)
            foreach (var campo in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (Vacio(campo.GetValue(script)))
                    campo.SetValue(script, Valor(campo.FieldType, script.GetType().Name + "." + campo.Name, campo.Name));
    }

    /// <summary>
    /// Only null or a zero-length array counts as empty; any other value is kept.
    /// </summary>
    static bool Vacio(object valor) => valor == null || valor is Array a && a.Length == 0;

    static object Valor(Type tipo, string nombre, string campo)
    {
        // A name match wins only when the registered object fits the field's type. Array elements
        // pass a null name, so they skip this lookup.
        if (campo != null && porNombre.TryGetValue(campo, out var objeto) && tipo.IsInstanceOfType(objeto)) return objeto;
        if (tipo.IsArray && tipo.GetArrayRank() == 1 && EsArte(tipo.GetElementType()))
        {
            var arreglo = Array.CreateInstance(tipo.GetElementType(), LargoArreglos);
            // Each element gets an indexed name, such as "WorldManager.ImagenesMundos[0]".
            for (int i = 0; i < LargoArreglos; i++) arreglo.SetValue(Valor(tipo.GetElementType(), $"{nombre}[{i}]", null), i);
            return arreglo;
        }
        if (tipo == typeof(AudioSource))
        {
            var audio = new GameObject(nombre).AddComponent<AudioSource>();
            audio.clip = Clip(nombre);
            return audio;
        }
        if (tipo == typeof(Sprite)) return Sprite.Create(Textura(nombre), new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
        if (tipo == typeof(Texture)) return Textura(nombre);
        if (tipo == typeof(string)) return "";
        // List types get a new empty instance. Other arrays fall through to the search below and
        // end up null.
        if (typeof(IList).IsAssignableFrom(tipo) && !tipo.IsArray) return Activator.CreateInstance(tipo);
        var candidatos = scripts.Where(tipo.IsInstanceOfType).ToList();
        // Only a single script of a matching type is used; none, or two or more, leave null.
        return candidatos.Count == 1 ? candidatos[0] : null;
    }

    static bool EsArte(Type tipo) => tipo == typeof(AudioSource) || tipo == typeof(Sprite) || tipo == typeof(Texture);

    /// <summary>
    /// 88200 samples at 44100 Hz gives a length of exactly LargoClip seconds.
    /// </summary>
    static AudioClip Clip(string nombre) => AudioClip.Create(nombre, (int)(LargoClip * 44100), 1, 44100, false);

    /// <summary>
    /// A 1×1 texture named after the field path, which is the name Estado prints.
    /// </summary>
    static Texture2D Textura(string nombre) => new Texture2D(1, 1) { name = nombre };
}
