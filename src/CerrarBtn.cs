using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Closes the help panel and silences whatever the hover channel is playing.
/// </summary>
public class CerrarBtn : MonoBehaviour
{
    public Button cerrarBTN;
    public WorldManager WorldManagerScript;
    public AudioLogic CanalAudioHover;
    public GameObject menuAyuda;
    // Start is called before the first frame update
    void Start()
    {
        cerrarBTN.onClick.AddListener(ocultarMenu);
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void ocultarMenu()
    {
        menuAyuda.gameObject.SetActive(false);
        // Stops the clip currently assigned to the channel, which may be an activity prompt rather
        // than help audio.
        CanalAudioHover.currentAudio.Stop();
    }
}
