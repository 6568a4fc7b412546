/*
 * Every frame, this object's TextMesh text is overwritten with the TextMesh text of object a.
 */
using UnityEngine;

public class CopiaText : MonoBehaviour
{
		public GameObject a;
		public virtual void Start ()
		{
		}

		public virtual void Update ()
		{
				((TextMesh)GetComponent (typeof(TextMesh))).text = ((TextMesh)a.GetComponent (typeof(TextMesh))).text;
		}
}
