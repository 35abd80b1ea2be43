using UnityEngine;
using UnityEngine.UI;

public class ZonaAyuda : MonoBehaviour
{
    public RectTransform zonaVertical;
    public Scrollbar scrollbarVert;
    public int velTransform;
    float posicionInicial;
  
    // Start is called before the first frame update
    void Start()
    {
        posicionInicial = zonaVertical.position.y;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void changePos()
    {
        // The y position follows the scrollbar value, 0 to 1: the zone moves up to velTransform
        // units from where it started.
        zonaVertical.position = new Vector3(zonaVertical.transform.position.x, posicionInicial + scrollbarVert.value * velTransform, zonaVertical.transform.position.z);
    }
}
