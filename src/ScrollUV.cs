/*
 * Scrolls the main texture of this object's material with time. For example, at 4 seconds with
 * speeds of 0.5, the offset is (2, 2). Because the offset comes from total time, not a running
 * sum, it does not drift.
 */
using UnityEngine;

[System.Serializable]
public class ScrollUV : MonoBehaviour
{

    public float scrollSpeed_X = 0.5f;
    public float scrollSpeed_Y = 0.5f;

    public void Update()
    {
        float OffsetX = Time.time * scrollSpeed_X;
        float OffsetY = Time.time * scrollSpeed_Y;
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(OffsetX, OffsetY);


    }
}
