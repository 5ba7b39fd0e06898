/*
 * Scales target up to clicked while a pointer presses this UI element, then back to unit scale on
 * release.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIScale : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Transform target;
    public Vector3 clicked = new Vector3(1.1f, 1.1f, 1.1f);

    void Start()
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        target.localScale = clicked;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Resets to one, not the prior scale.
        target.localScale = Vector3.one;
    }
}
