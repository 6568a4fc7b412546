/*
 * Defines a component whose Start and Update do nothing.
 */
using UnityEngine;

public class DestruirR2 : MonoBehaviour
{
		public virtual void Start ()
		{

		}

		public virtual void Update ()
		{
				
		}
}
