/*
 * Runs for a single frame after activation: lowers INICIO.Stress by one, sets several shared
 * flags, then deactivates itself.
 */
using UnityEngine;

[System.Serializable]
public class AAA : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
        INICIO.Stress -= 1;
        Energia.cas2 = false;
        INICIO.BUY = false;
        INICIO.Cont = true;
        INICIO.Salvar = true;
        // Deactivating stops Update from running again, so each activation lowers stress only
        // once.
        this.gameObject.SetActive(false);
        INICIO.LeeStress = true;

    }

}
