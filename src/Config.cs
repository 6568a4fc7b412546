/*
 * Each frame shows the Confg object while INICIO.Opt is true and hides it while it is false.
 */
using UnityEngine;
[System.Serializable]
public class Config : MonoBehaviour
{
    public GameObject Confg;

	public virtual void  Start (){
	}
	
	public virtual void  Update (){
        if (INICIO.Opt)
            Confg.SetActive(true);

        if (!INICIO.Opt)
            Confg.SetActive(false);
    }

    public virtual void  Main (){}
}
