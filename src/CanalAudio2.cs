using UnityEngine;

/// <summary>
/// Plays or stops its AudioSource once per request: set isPlaying, then set toggleChange to true;
/// Update acts on the next frame and clears the flag.
/// </summary>
public class CanalAudio2 : MonoBehaviour
{

    public AudioSource currentAudio;
    public bool isPlaying;
    public bool toggleChange;

    // Start is called before the first frame update
    void Start()
    {
        // Requires an AudioSource on the same GameObject; currentAudio is overwritten here even if
        // one was assigned in the inspector.
        currentAudio = GetComponent<AudioSource>();
        isPlaying = true;
    }

    // Update is called once per frame
    void Update()
    {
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
