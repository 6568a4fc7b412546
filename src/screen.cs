/*
 * Shows one of three buttons to match the static btn: 0 shows btn1, 1 shows btn2, 2 shows btn3.
 * Any other value changes nothing, so the last button shown stays visible. Since btn is static,
 * any script can switch the button, and every instance of this component shows the same choice.
 */
using UnityEngine;

[System.Serializable]
public class screen : MonoBehaviour
{

    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;

    public static int btn;
    public static bool toc;

    public void Start()
    {
    }




    public void Update()
    {
        // The three checks are separate ifs, but only one can match a given value. Each match
        // hides the other two buttons.
        if (btn == 0)
        {
            btn1.SetActive(true);
            btn2.SetActive(false);
            btn3.SetActive(false);

        }
        if (btn == 1)
        {
            btn1.SetActive(false);
            btn2.SetActive(true);
            btn3.SetActive(false);

        }
        if (btn == 2)
        {
            btn1.SetActive(false);
            btn2.SetActive(false);
            btn3.SetActive(true);

        }

    }





}
