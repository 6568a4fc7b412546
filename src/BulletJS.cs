/*
 * Destroys its own GameObject on any trigger contact, or once its lifetime passes maxLifetime
 * seconds.
 */
using UnityEngine;

[AddComponentMenu("ControlFreak-Demos-JS/BulletJS")]

public class BulletJS : MonoBehaviour
{
	private GunJS gun;
	
	public float maxLifetime = 5.0f;
	private float lifetime;

	public void Init (GunJS gun)
	{
		this.gun = gun;
		lifetime = 0;
	}
	
	public void FixedUpdate ()
	{
		// Here deltaTime is the fixed timestep.
		lifetime += Time.deltaTime;

		if (lifetime > maxLifetime)
		{
			Destroy(gameObject);
		}
	}
	
	public void OnTriggerEnter(Collider objectHit)
	{
		Destroy(gameObject);
	}
}
