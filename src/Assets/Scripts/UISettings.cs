/*
 * A slider callback sets the pencil's uniform scale. Escape toggles the pencil and the first child
 * panel together. S saves a timestamped PNG into a Screenshots folder under the working directory.
 */
using System.IO;
using UnityEngine;

public class UISettings : MonoBehaviour
{
    string folderPath = Directory.GetCurrentDirectory() + "/Screenshots/";
    Pencil pencil;

    void Start()
    {
        pencil = GameObject.Find("Pencil").GetComponent<Pencil>();
    }

    public void OnValueChanged(float sliderVal)
    {
        pencil.transform.localScale = new Vector3(sliderVal, sliderVal, sliderVal);
    }

    public void Update()
    {
        if (Input.GetKeyDown (KeyCode.Escape)) {
            // The panel's current state decides the toggle, so the pencil is always shown or
            // hidden together with the panel.
            if (transform.GetChild(0).gameObject.activeSelf) {
                pencil.gameObject.SetActive(false);
                transform.GetChild(0).gameObject.SetActive(false);
            } else {
                pencil.gameObject.SetActive(true);
                transform.GetChild(0).gameObject.SetActive(true);
            }
        }
        if (Input.GetKeyDown (KeyCode.S)) {
            // The timestamp is day-first and precise to the second, so two captures within the
            // same second share a file name.
            string date = System.DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss");
            string fileName = "Screenshot"+date+".png";

            ScreenCapture.CaptureScreenshot(Path.Combine(folderPath, fileName));
        }
    }
}
