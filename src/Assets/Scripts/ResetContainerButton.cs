/*
 * Destroys every child of the Container object, clearing everything stamped under it.
 */
using UnityEngine;

public class ResetContainerButton : MonoBehaviour
{
    GameObject container;

    void Start()
    {
        container = GameObject.Find("Container");
    }

    public void ResetContainer()
    {
        foreach (Transform line in container.transform) {
            Destroy(line.gameObject);
        }
    }
}
