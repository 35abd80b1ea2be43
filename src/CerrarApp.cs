using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Wires the exit button to quit the application.
/// </summary>
public class CerrarApp : MonoBehaviour
{
    public Button salir;
    // Start is called before the first frame update
    void Start()
    {
        salir.onClick.AddListener(cerrarAplicacion);
    }
    void cerrarAplicacion()
    {
        // Has no effect in the Unity editor; it only closes a built player.
        Application.Quit();
    }
    // Update is called once per frame
    void Update()
    {
    }
}
