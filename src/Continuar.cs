/*
 * Each frame shows the Conti object while INICIO.Cont is true and hides it otherwise.
 */
using UnityEngine;
[System.Serializable]
public class Continuar : MonoBehaviour
{
    public GameObject Conti;

	public virtual void  Start (){
	}
	
	public virtual void  Update (){
        if (INICIO.Cont)
            Conti.SetActive(true);

        if (!INICIO.Cont)
            Conti.SetActive(false);
    }

    public virtual void  Main (){}
}
