/*
 * Runs one enemy's behaviour each frame from shared INICIO statics: dead, chasing (RUN) or walking
 * (Walk), plus a RADAR level from 0 to 2 passed to the RADARdr Animator. Start finds the VISION
 * object as target and then sets INI, which gates the distance checks in Update. INICIO.INTER[ID]
 * equal to 1 and the dead flag mirror each other. Detection comes from distance bands in Update or
 * from contacts in OnTriggerStay, and once RUN is set the enemy turns to the target and moves
 * toward it.
 */
using UnityEngine;
using System.Collections;

public class ENEMIGO : MonoBehaviour
{

		public bool dead = false;
		private Transform target;
		//Objetivo de Ataque del enemigo
		public int ID;
		public float Velo;
		//Velocidad de desplazsamiento AI
		public bool Walk;
		//Inicia la rutina para caminar
		public int RADAR;
		public GameObject RADARdr;
		public GameObject RADARvision;
		public GameObject Blood;
		public bool RUN;
		public bool INI;
		public float a;
		public float DistanciaMax;
		public float DistanciaMin;

		public virtual IEnumerator Start ()
		{

				// An enemy already marked dead plays its animation at twenty times speed;
				// otherwise its radar objects are enabled after 0.2 seconds.
				if (INICIO.INTER [ID] == 1) {
						((Animator)GetComponent (typeof(Animator))).speed = 20;
				} else {
						yield return new WaitForSeconds (0.2f);
						RADARdr.SetActive (true);
						RADARvision.SetActive (true);
				}
				// If no active object named VISION exists, Find returns null and reading transform
				// throws.
				target = GameObject.Find ("VISION").transform;
				yield return new WaitForSeconds (0.2f);
				INI = true;
		}

		public virtual void Update ()
		{

				if (INICIO.INTER [ID] == 1) {
						gameObject.tag = "Muerto";
						((Animator)GetComponent (typeof(Animator))).SetInteger ("Estados", 1);
						RUN = false;
						dead = true;
						RADAR = 0;

				}
				// Writing 1 back lets other readers of INTER see this enemy as dead.
				if (dead) {
						gameObject.tag = "Muerto";
						INICIO.INTER [ID] = 1;
				} else {
			
						//Si Detecta caminara	

						if (RUN) {
								Walk = false;
								RADARvision.SetActive (false);
								transform.LookAt (target);
								RADAR = 2;
								((Animator)RADARdr.GetComponent(typeof(Animator))).SetInteger("Estados", 2);
								((Animator)GetComponent (typeof(Animator))).SetInteger ("Estados", 2);
								// Zeroing the x and z quaternion components after LookAt strips
								// pitch and roll, so the enemy stays upright while facing the
								// target.
								Quaternion runRotation = transform.rotation;
								runRotation.x = 0;
								transform.rotation = runRotation;
								runRotation = transform.rotation;
								runRotation.z = 0;
								transform.rotation = runRotation;
								transform.Translate (0, 0, Velo * Time.deltaTime);

						}

						//Rutina para caminar
						if (Walk) {
								
								((Animator)GetComponent (typeof(Animator))).SetInteger ("Estados", 3);
								Quaternion walkRotation = transform.rotation;
								walkRotation.x = 0;
								transform.rotation = walkRotation;
								walkRotation = transform.rotation;
								walkRotation.z = 0;
								transform.rotation = walkRotation;
								// Walking moves at a quarter of the chase speed; for example Velo
								// 8 gives 2 units per second.
								transform.Translate (0, 0, Velo / 4 * Time.deltaTime);

						}

						//Si le disparas al enemigo muere !
						if (INICIO.EnemigoON != null && INICIO.EnemigoON.name == gameObject.name) {

								// Reached when INICIO.EnemigoON has this object's name, so enemies
								// sharing one name would die together.
								Walk = false;
								Blood.SetActive (true);
								((Animator)GetComponent (typeof(Animator))).SetInteger ("Estados", 1);
								RUN = false;
								dead = true;
								RADAR = 0;

						}

						//RADAR PARA LATERALES
						if (target != null) {
								if (RUN == false && INI) {
										((Animator)RADARdr.GetComponent(typeof(Animator))).SetInteger("Estados",RADAR);
										// While Invisible is set the chase never starts from
										// distance.
										if (INICIO.Invisible && !RUN) {

												if (INICIO.BAJA) {
														RADAR = 0;
												}
												if (INICIO.BAJA == false && Vector3.Distance (target.position, transform.position) <= DistanciaMax) {

														RADAR = 1;
												}
										} else {
										if (INICIO.Invisible == false && RUN == false) {
								
														// With DistanciaMin 3, DistanciaMax 10 and BAJA
														// false, distance 12 gives 0, distance 5 gives 1,
														// and distance 2 gives 2, sets the shared
														// INICIO.RADAR and starts the chase.
														if (INICIO.BAJA == false && Vector3.Distance (target.position, transform.position) >= DistanciaMax) {
																RADAR = 0;
														} else if (INICIO.BAJA == false && Vector3.Distance (target.position, transform.position) < DistanciaMax && Vector3.Distance (target.position, transform.position) >= DistanciaMin) {
																RADAR = 1;
														} else if (INICIO.BAJA == false && Vector3.Distance (target.position, transform.position) < DistanciaMin) {

																INICIO.RADAR = 2;
																RADAR = 2;
																RUN = true;
														} else if (INICIO.BAJA && Vector3.Distance (target.position, transform.position) >= DistanciaMax) {

																// With BAJA set, beyond DistanciaMax gives 0 and
																// inside it gives 1, with no chase.
																RADAR = 0;
														} else if (Vector3.Distance (target.position, transform.position) < DistanciaMax) {
																RADAR = 1;
														}

										}
										}
								}
						}
				}
		}

		/// <summary>
		/// Contact with an object tagged Muerto, such as a dead enemy, or a visible Player starts
		/// the chase at once.
		/// </summary>
		public virtual IEnumerator OnTriggerStay (Collider other)
		{
				if (other.tag == "Muerto") {
						RADAR = 2;
						RUN = true;
						yield break;
				}
				if (other.tag == "Player" && INICIO.Invisible == false) {
						RADAR = 2;
						RUN = true;
						yield break;
				}
				if (other.tag == "Arrow") {
						// The half-second wait lets a kill registered in that time cancel the
						// chase.
						yield return new WaitForSeconds (0.5f);
						if (dead == false) {
								RADAR = 2;
								RUN = true;
								yield break;
						}
				}

		}
}
