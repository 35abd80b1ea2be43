using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Opens the producer's and licence pages in the system browser using Application.OpenURL.
/// </summary>
public class OpenURL : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Producer's site.
    /// </summary>
    public void openZentavel() //funcion que se utiliza para abrir la pagina web
    {
        Application.OpenURL("http://www.centro-inclusion.example/");
    }

    /// <summary>
    /// License text pages for the Apache and MIT terms and the Unity terms of service follow.
    /// </summary>
    public void OpenApache() //funcion que se utiliza para abrir la pagina web
    {
        Application.OpenURL("http://www.apache.org/licenses/LICENSE-2.0");
    }

    public void OpenMIT() //funcion que se utiliza para abrir la pagina web
    {
        Application.OpenURL("https://opensource.org/licenses/mit-license.php");
    }

    public void OpenUnity() //funcion que se utiliza para abrir la pagina web
    {
        Application.OpenURL("https://unity3d.com/legal/terms-of-service");
    }
}
