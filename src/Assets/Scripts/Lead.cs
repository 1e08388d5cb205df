/*
 * Tints this lead's material with the pencil's color once, at start.
 */
using UnityEngine;

public class Lead : MonoBehaviour
{
    void Start()
    {
        Pencil pencil = GameObject.Find("Pencil").GetComponent<Pencil>();
        GetComponent<MeshRenderer>().material.color = pencil.color;
    }

    void Update()
    {
    }
}
