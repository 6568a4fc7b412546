using UnityEngine;

[System.Serializable]
public class WheelAlignment_Script : MonoBehaviour
{
    public WheelCollider CorrespondingCollider;
    //The wheelcollider (physical wheel on the wheel car) corresponding to this graphical tire.
    public bool itsTank = false;
    //For tanks
    private float RotationValue = 0.0f;
    //Just for the cosmetic rotation of the wheel's graphicals.

    //Update is called once per frame. Please use FixedUpdate, more adapted for collider and physical calculations
    public virtual void Update()
    {
        RaycastHit lastWheelRay = new RaycastHit();
        // The ray runs from the wheel center down as far as full suspension travel plus the
        // radius.
        Vector3 lastWheelPosition =
            CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center); //Calcul of the wheel's center
        //If it had seen the ground...
        if (UnityEngine.Physics.Raycast(lastWheelPosition, -CorrespondingCollider.transform.up, out lastWheelRay,
            CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
        {
            //...it would have placed the tire to contact...
            transform.position = lastWheelRay.point + CorrespondingCollider.transform.up * CorrespondingCollider.radius;
        }
        else
        {
            //...if not it would have placed the tire like the collider's height.
            transform.position = lastWheelPosition - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;
        }
        if (itsTank)
        {
            // Zeroed before the rotation below reads it, so tank wheels never steer in physics or
            // in the graphics.
            CorrespondingCollider.steerAngle = 0;
        }
        //Allows a graphical tire to rotate like the collider. More cosmetical than really effective. ;)
        transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(this.RotationValue,
            CorrespondingCollider.steerAngle, 0);
        // Multiplying by 6 turns revolutions per minute into degrees per second (360 / 60), e.g.
        // 100 rpm adds 600 degrees each second.
        RotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime;
        WheelHit groundHit = new WheelHit();
        //Useless part placed here to show you the possibility of getting the ground in terms of grip and other.
        CorrespondingCollider.GetGroundHit(out groundHit);
    }
}
