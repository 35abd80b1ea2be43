using UnityEngine;
using UnityEngine.UI;

public class ZonaAyuda : MonoBehaviour
{
    public RectTransform zonaVertical;
    public Scrollbar scrollbarVert;
    public int velTransform;
  
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void changePos()
    {
        // The y position is scaled by the scrollbar value, 0 to 1, and the frame time, so the same
        // value gives a different y at a different frame rate.
        zonaVertical.position = new Vector3(zonaVertical.transform.position.x, zonaVertical.transform.position.y * scrollbarVert.value * Time.deltaTime, zonaVertical.transform.position.z);
    }
}
