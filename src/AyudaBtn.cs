using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Help button: opens the help panel and silences the hover audio channel.
/// </summary>
public class AyudaBtn : MonoBehaviour
{
    // Declaracion de variables
    // A) visual
    public Button AyudaBTN;

    // B) externo
    public WorldManager WorldManagerScript;
    public AudioLogic CanalAudioHover;
    public GameObject menuAyuda;

    void Start() 
    {
            AyudaBTN.onClick.AddListener(MostrarMenu);
        
    }

    /// <summary>
    /// Hides the help panel whenever this button is disabled, so it does not stay open on the next
    /// screen.
    /// </summary>
    void OnDisable()
    {
        menuAyuda.gameObject
            .SetActive(false);
        
    }
    
    // Update is called once per frame
    void Update()
    {
    }

    public void MostrarMenu()
    {
        menuAyuda.gameObject
            .SetActive(true);
        // Stops the AudioSource directly, leaving AudioLogic.isPlaying unchanged.
        CanalAudioHover.currentAudio.Stop();
    }
}
