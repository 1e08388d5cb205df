using UnityEngine;

public class ResetContainerButton : MonoBehaviour
{
    GameObject container;

    void Start()
    {
        container = GameObject.Find("Container").gameObject;
    }

    public void ResetContainer()
    {
        foreach (Transform line in container.transform) {
            Destroy(line.gameObject);
        }
    }
}
