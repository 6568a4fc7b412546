/*
 * Every frame, sets the shared INICIO.INTER entry at index ID to zero.
 */
using UnityEngine;

public class DesactivaINterconAnima : MonoBehaviour
{
		public int ID;
		public virtual void Start ()
		{

		}

		public virtual void Update ()
		{
				INICIO.INTER [ID] = 0;
		}
}
