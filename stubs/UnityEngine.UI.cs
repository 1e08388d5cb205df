// A stand-in for Unity's UnityEngine.UI.
namespace UnityEngine.UI;

/// <summary>
/// Setting value here neither clamps nor fires onValueChanged, unlike Unity's Slider.
/// </summary>
public class Slider : MonoBehaviour { public float value; }
public class Text : MonoBehaviour { public string text; }
public class Image : MonoBehaviour { public Color color; }
