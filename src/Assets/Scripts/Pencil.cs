using UnityEngine;
using UnityEngine.UI;

public class Pencil : MonoBehaviour
{
    GameObject container;
    GameObject lead;
    public Slider red;
    public Slider green;
    public Slider blue;
    public Slider A;
    MeshRenderer pencilColor;
    MeshRenderer leadColor;
    public Color color;

    void Start()
    {
        container = GameObject.Find("Container");
        lead = GameObject.Find("Lead");
        leadColor = lead.GetComponent<MeshRenderer>();
        pencilColor = transform.GetComponent<MeshRenderer>();
        OnEdit ();
    }

    void FixedUpdate()
    {
        gameObject.transform.position = Input.mousePosition / 100.0f;
        if (Input.GetMouseButton(1)) {
            lead.transform.position = transform.position;
            Instantiate(lead, container.transform, true);
        }
    }

    public void OnEdit()
    {
        color = pencilColor.material.color;
        color.r = red.value;
        color.g = green.value;
        color.b = blue.value;
        color.a = A.value;

        pencilColor.material.color = color;
        pencilColor.material.SetColor("_EmissionColor", color);
        leadColor.material.color = color;
        leadColor.material.SetColor("_EmissionColor", color);
    }
}
