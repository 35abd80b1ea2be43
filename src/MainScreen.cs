using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Title screen: plays the intro audio in sequence, starts the game and hides the licence panel.
/// </summary>
public class MainScreen : MonoBehaviour
{
    public Button startBTN;
    public AudioSource introFanfare, introTitulo;

    public GameObject licencia;

    // Start is called before the first frame update
    void Start()
    {
        // The title voice is delayed by the fanfare clip length so it starts as the fanfare ends;
        // with a 3.5 s fanfare it begins at 3.5 s. introFanfare needs an assigned clip or this
        // throws.
        introTitulo.PlayDelayed(introFanfare.clip.length);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void cargarEscena()
    {
        // The scene name must match an entry in the build settings, or loading fails.
        SceneManager.LoadScene("SampleScene");
    }

    public void setInvisible()
    {
        licencia.gameObject.SetActive(false);
    }
}
