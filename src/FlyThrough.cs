/*
 * Free-fly camera control. The mouse turns the view and the Vertical and Horizontal axes move it
 * along its own forward and right directions.
 */
using UnityEngine;

[System.Serializable]
public class FlyThrough : MonoBehaviour
{
    public float lookSpeed = 15;
    public float moveSpeed = 15;
    public float rotationX = 0;
    public float rotationY = 0;

    public void Update()
    {
        rotationX += Input.GetAxis("Mouse X") * lookSpeed;
        rotationY += Input.GetAxis("Mouse Y") * lookSpeed;
        // Limiting pitch to between -90 and 90 degrees keeps the view from flipping over the top.
        // Yaw has no limit.
        rotationY = Mathf.Clamp(rotationY, -90, 90);

        // Yaw about world up is applied first, then pitch about the local left axis. The second
        // line must multiply onto the first, or the yaw is lost.
        transform.localRotation = Quaternion.AngleAxis(rotationX, Vector3.up);
        transform.localRotation = transform.localRotation * Quaternion.AngleAxis(rotationY, Vector3.left);

        // At full input the object moves moveSpeed units this frame. For example, 15 units with
        // the default speed.
        transform.position += transform.forward * moveSpeed * Input.GetAxis("Vertical");
        transform.position += transform.right * moveSpeed * Input.GetAxis("Horizontal");
    }
}
