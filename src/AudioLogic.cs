using UnityEngine;

/// <summary>
/// Plays or stops the attached AudioSource once per request: set isPlaying to the wanted state and
/// toggleChange to true, and the next Update acts on it.
/// </summary>
public class AudioLogic : MonoBehaviour
{
    // Variables
    public bool isPlaying = false;
    public bool toggleChange = false;

    // Clase de audio asignada
    public AudioSource currentAudio;

    void Start()
    {
        // Se almacena en la variable "currentAudio" el componente AudioSource que esta presente en el _Manager
        currentAudio = GetComponent<AudioSource>();

        isPlaying = true;
    }

    // Se ejecuta en todo momento
    void Update()
    {
        // toggleChange is reset after acting, so Play is not re-issued every frame, which would
        // restart the clip.
        if (isPlaying == true && toggleChange == true)
        {
            currentAudio.Play();

            toggleChange = false;
        }

        if (isPlaying == false && toggleChange == true)
        {
            currentAudio.Stop();
            
            toggleChange = false;
        }
    }
}
