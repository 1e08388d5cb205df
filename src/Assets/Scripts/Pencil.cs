/*
 * Moves the pencil with the mouse and stamps copies of the lead into the Container while the right
 * button is held. OnEdit builds a color from the four sliders and applies it to both the pencil
 * and lead materials.
 */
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
    MeshRenderer pencilRenderer;
    MeshRenderer leadRenderer;
    public Color color;

    void Start()
    {
        container = GameObject.Find("Container");
        lead = GameObject.Find("Lead");
        leadRenderer = lead.GetComponent<MeshRenderer>();
        pencilRenderer = transform.GetComponent<MeshRenderer>();
        OnEdit ();
    }

    void FixedUpdate()
    {
        // Screen pixels are divided by 100, so a mouse at (800, 600) places the pencil at (8, 6,
        // 0).
        gameObject.transform.position = Input.mousePosition / 100.0f;
        if (Input.GetMouseButton(1)) {
            lead.transform.position = transform.position;
            // Passing true keeps the world position just copied from the pencil, so each clone
            // stays where it was drawn.
            Instantiate(lead, container.transform, true);
        }
    }

    public void OnEdit()
    {
        color = pencilRenderer.material.color;
        color.r = red.value;
        color.g = green.value;
        color.b = blue.value;
        color.a = A.value;

        pencilRenderer.material.color = color;
        pencilRenderer.material.SetColor("_EmissionColor", color);
        leadRenderer.material.color = color;
        leadRenderer.material.SetColor("_EmissionColor", color);
    }
}
