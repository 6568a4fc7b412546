// Stand-in for GunJS, the gun of the demo package that BulletJS came from: it can't be had, and
// no member of it is called. See README.
using UnityEngine;

public class GunJS : MonoBehaviour
{
}
