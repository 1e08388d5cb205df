// A stand-in for Unity's UnityEngine.EventSystems.
namespace UnityEngine.EventSystems;

/// <summary>
/// Holds no pointer data, unlike Unity's PointerEventData.
/// </summary>
public class PointerEventData { }
public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
