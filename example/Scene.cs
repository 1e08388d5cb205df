// Plays Unity's part: builds the scene, then runs a frame at start and one for each line read.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

class Scene
{
    /// <summary>
    /// Each pass of the loop is one frame: input from the line is applied first, then every active
    /// object's MonoBehaviours are called by reflection, and one status line is printed.
    /// </summary>
    static void Main()
    {
        var p = Create("Pencil").AddComponent<MeshRenderer>().gameObject.AddComponent<Pencil>();
        Create("Lead").AddComponent<MeshRenderer>().gameObject.AddComponent<Lead>();
        var container = Create("Container");
        var settings = Create("UI").AddComponent<UISettings>();
        var menu = Create("Menu", settings.gameObject);
        var detector = menu.AddComponent<MouseDetector>();
        detector.cursorArrow = new Texture2D();
        var resetButton = menu.AddComponent<ResetContainerButton>();
        (p.red, p.green, p.blue, p.A) = (menu.AddComponent<Slider>(), menu.AddComponent<Slider>(), menu.AddComponent<Slider>(), menu.AddComponent<Slider>());
        var tab = Create("ColorTab");
        tab.AddComponent<ColorTabValueHandler>();
        // Makes five Value objects under the tab, each with a Text child; the status line prints
        // their texts in this order.
        var texts = Enumerable.Range(0, 5).Select(i => Create("Text", Create("Value", tab)).AddComponent<Text>()).ToList();
        Create("Color", tab).AddComponent<Image>();
        // HashSet.Add returns false for a behaviour already seen, so Start runs only in the first
        // frame that finds it.
        var started = new HashSet<MonoBehaviour>();

        // Starting from an empty line runs one frame before any input; the loop ends when ReadLine
        // gives null at end of input.
        for (var line = ""; line != null; line = Console.ReadLine()) {
            var words = line.Split(' ');
            // A missing or non-numeric word throws here and ends the program.
            float Number(int i) => float.Parse(words[i]);
            switch (words[0]) {
                case "mouse": Input.mousePosition = new Vector3(Number(1), Number(2), 0); break;
                // Button 1 is the right mouse button in Unity's numbering.
                case "down" or "up": Input.mouseButtons[1] = words[0] == "down"; break;
                // An unknown key name clears the key instead of keeping the last one.
                case "key": Input.keyDown = Enum.TryParse(words[1], out KeyCode key) ? key : null; break;
                // The stub Slider raises no change event, so OnEdit is called after all four
                // values are set.
                case "color": (p.red.value, p.green.value, p.blue.value, p.A.value) = (Number(1), Number(2), Number(3), Number(4)); p.OnEdit(); break;
                case "size": settings.OnValueChanged(Number(1)); break;
                case "reset": resetButton.ResetContainer(); break;
                case "enter": detector.OnPointerEnter(null); break;
                case "exit": detector.OnPointerExit(null); break;
            }
            // The list is taken before any call, so objects created during a frame get no calls
            // until the next frame, and objects deactivated during a frame still get them.
            var behaviours = GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            // Each method runs on all behaviours before the next one starts, so every Start comes
            // before any FixedUpdate or Update.
            foreach (var method in new[] { "Start", "FixedUpdate", "Update" })
                foreach (var behaviour in behaviours)
                    if (method != "Start" || started.Add(behaviour))
                        behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
            // Clearing the key makes a key press count only in the frame its line was read.
            Input.keyDown = null;
            Console.WriteLine($"pencil {p.transform.position.x} {p.transform.position.y} lines {container.transform.childCount} tab {string.Join(" ", texts.Select(t => t.text))} menu {menu.activeSelf} cursor {Cursor.visible}");
        }
    }

    static GameObject Create(string name, GameObject parent = null) { var created = new GameObject(name); created.transform.SetParent(parent?.transform); return created; }
}
