/*
 * Tracks contact through a trigger box whose centre height follows INICIO.BAJA. Stays and exits
 * set and clear INICIO.CONTACTO, and entering a collider other than Player adjusts INICIO.Stress
 * and plays this object's AudioSource after a jump.
 */
using UnityEngine;
[System.Serializable]
public class Contacto : MonoBehaviour
{

    public virtual void  Start (){}

	public virtual void  Update (){
        if (INICIO.BAJA)
        {
            var center = ((BoxCollider)GetComponent(typeof(BoxCollider))).center;
            center.y = 9.3f;
            ((BoxCollider)GetComponent(typeof(BoxCollider))).center = center;
        }

        if (!INICIO.BAJA)
        {
            var center = ((BoxCollider)GetComponent(typeof(BoxCollider))).center;
            center.y = 0.33f;
            ((BoxCollider)GetComponent(typeof(BoxCollider))).center = center;
        }
	}
	
	public virtual void  OnTriggerStay ( Collider other  ){
        if (other.name != "Player")
            INICIO.CONTACTO = true;
    }
	
	/// <summary>
	/// Any exit, including the Player's, clears CONTACTO, even if another non-Player collider is
	/// still inside.
	/// </summary>
	public virtual void  OnTriggerExit ( Collider other  ) => INICIO.CONTACTO = false;

	public virtual void  OnTriggerEnter ( Collider other  ){
        if (other.name != "Player")
        {
            if (INICIO.Caida)
            {
                INICIO.Stress = 0;
                INICIO.LeeStress = true;
            }

            if (INICIO.Caida2)
            {
                INICIO.Stress -= 1;
                INICIO.LeeStress = true;
                // Cleared so the decrement applies once per Caida2: with Stress 5 one entry gives
                // 4, and if Caida is also set, Stress goes to 0 and then -1.
                INICIO.Caida2 = false;
            }

            if (INICIO.Jump)
                INICIO.Tocados = true;

            if (INICIO.Tocados && !((AudioSource)GetComponent(typeof(AudioSource))).isPlaying)
            {
                // Clearing BAJA moves the box centre back to 0.33 on the next Update.
                INICIO.BAJA = false;
                INICIO.Tocados = false;
                ((AudioSource)GetComponent(typeof(AudioSource))).Play();
            }
        }
    }

    public virtual void  Main (){}
}
