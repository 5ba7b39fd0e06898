/*
 * Scrolls the renderer's main texture offset each frame on the enabled axes at Speed units per
 * second. For example, SpeedX 1 over 0.5 s adds 0.5; offsets keep growing without wrapping.
 */
using UnityEngine;

[RequireComponent(typeof(Renderer))]
public class UVSprite : MonoBehaviour
{
    public bool UseX = false;
    public bool UseY = false;
    private float OffsetX = 0.0f;
    private float OffsetY = 0.0f;
    public float SpeedX = 1.0f;
    public float SpeedY = 1.0f;

    // Update is called once per frame
    void Update ()
    {
        if (UseX)
        {
            OffsetX += SpeedX * Time.deltaTime;
        }
        if (UseY)
        {
            OffsetY += SpeedY * Time.deltaTime;
        }
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(OffsetX, OffsetY);
	}
}
