/*
 * Shows one of three dialogue objects for the speaker this component sits on, and the GameObject's
 * name decides which state it follows. Each frame, the names Person1, Person2, Person3 and Person4
 * each select an entry of the shared INICIO.INTER array. That entry's value picks which Diag
 * element is active while the other two are hidden. Objects with any other name are left
 * untouched.
 */
using UnityEngine;

public class Dialogos : MonoBehaviour
{
		public GameObject[] Diag;
		public virtual void Start ()
		{
		}

		public virtual void Update ()
		{
				// Name checks are exact and case-sensitive, so renaming the object in the scene
				// stops its dialogue from switching.
				if (gameObject.name == "Person1") {
						// Diag needs at least three entries. Values 0, 1 and 2 show the first,
						// second and third line. Any other value keeps whatever was last
						// shown.
						if (INICIO.INTER [16] == 0) {
								Diag [0].SetActive (true);
								Diag [1].SetActive (false);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [16] == 1) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (true);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [16] == 2) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (false);
								Diag [2].SetActive (true);
						}
				}
				// Same switching as Person1, driven by INTER[40]; for example INTER[40] equal to 1
				// leaves only Diag[1] active.
				if (gameObject.name == "Person2") {
						if (INICIO.INTER [40] == 0) {
								Diag [0].SetActive (true);
								Diag [1].SetActive (false);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [40] == 1) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (true);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [40] == 2) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (false);
								Diag [2].SetActive (true);
						}
				}
				// Driven by INTER[50].
				if (gameObject.name == "Person3") {
						if (INICIO.INTER [50] == 0) {
								Diag [0].SetActive (true);
								Diag [1].SetActive (false);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [50] == 1) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (true);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [50] == 2) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (false);
								Diag [2].SetActive (true);
						}
				}
				// Driven by INTER[56].
				if (gameObject.name == "Person4") {
						if (INICIO.INTER [56] == 0) {
								Diag [0].SetActive (true);
								Diag [1].SetActive (false);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [56] == 1) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (true);
								Diag [2].SetActive (false);
						}
						if (INICIO.INTER [56] == 2) {
								Diag [0].SetActive (false);
								Diag [1].SetActive (false);
								Diag [2].SetActive (true);
						}
				}
		}
}
