/*
 * Copies the pencil's current color and size into this panel's labels every frame and tints a
 * swatch image with the same color.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorTabValueHandler : MonoBehaviour
{
    Pencil pencil;

    void Start()
    {
        pencil = GameObject.Find("Pencil").GetComponent<Pencil>();
    }

    void Update()
    {
        // Color channels scale from 0–1 to 0–255 and are rounded, so 0.5 becomes 127.5 and then
        // 128. Alpha and the x scale stay raw floats.
        string[] s =
            {
                Mathf.Round(pencil.color.r * 255).ToString(),
                Mathf.Round(pencil.color.g * 255).ToString(),
                Mathf.Round(pencil.color.b * 255).ToString(),
                pencil.color.a.ToString(),
                pencil.transform.localScale.x.ToString(),
            };
        for (int i = 0; i < s.Length; i++) {
            this
                .transform
                .GetChild (i)
                .GetChild(0)
                .GetComponent<Text>()
                .text = s[i];
        }
        // The swatch is the child right after the five labels, at index 5.
        this
            .transform
            .GetChild(s.Length)
            .GetComponent<Image>()
            .color = pencil.color;
    }
}
