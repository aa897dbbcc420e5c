/*
 * Toggles the credits view. A mouse press calls Dzialaj, which does nothing while this button's
 * hover component reports zablokowane. Otherwise it either switches pozycjaCredits on kameraTlo
 * off and sends the camera back, or switches it on after turning off the stats and help positions.
 * Each switch also sets the window handler's noweOkno and starts Zablokuj on the stats and credits
 * buttons.
 */
using System;
using UnityEngine;
using Object = System.Object;

[System.Serializable]
public class credits_btn : MonoBehaviour
{
    public GameObject kameraTlo;
    public GameObject kameraUI;
    public GameObject ObslugaOkien;
    public GameObject oknoStatystyk;
    public GameObject oknoPuste;
    public GameObject oknoHelp;
    public GameObject oknoCredits;
    public Color32 kolorUp;
    public GUITexture przyciskStatow;
    public GUITexture przyciskCredits;
    #region Funkcje

    public void Start()
    {
    }

    
    public void Update()
    {
    }

    
    
    /// <summary>
    /// Unity calls OnMouseDown when the mouse is pressed over this object's collider or GUI
    /// element, so clicks go straight to Dzialaj.
    /// </summary>
    public void OnMouseDown()
    {
        Dzialaj();
    }

    
    
    /// <summary>
    /// The enabled flag of pozycjaCredits on kameraTlo is the only record of whether credits are
    /// open, and it decides which branch runs.
    /// </summary>
    public void Dzialaj()
    {
        //Jeżeli jest zablokowana to nic nie rób
        if (GetComponent<hover>().zablokowane)
        {
            return;
        }
        //Jeżeli kameraTło jest aktywny to
        if (kameraTlo.GetComponent<pozycjaCredits>().enabled)
        {
            //Wyłącz
            kameraTlo.GetComponent<pozycjaCredits>().enabled = false;
            //Powróć do centrum kuli naziemskiej
            kameraTlo.GetComponent<cam_lookAtCamTlo>().StartCoroutine(kameraTlo.GetComponent<cam_lookAtCamTlo>().Wracaj());
            //Wyłącz okno Credits
            ObslugaOkien.GetComponent<rozwojObslugaOkien>().noweOkno = oknoPuste;
            //Wyłącz przyciski
            przyciskStatow.GetComponent<hover>().StartCoroutine(przyciskStatow.GetComponent<hover>().Zablokuj());
            // Both buttons get Zablokuj whether credits are opening or closing.
            przyciskCredits.GetComponent<hover>().StartCoroutine(przyciskCredits.GetComponent<hover>().Zablokuj());
        }
        //Jeżeli kameraTło jest nie aktywny to
        else if (kameraTlo.GetComponent<pozycjaCredits>().enabled == false)
        {
            // Turning off the stats and help positions leaves pozycjaCredits as the only one of
            // the three enabled on kameraTlo.
            kameraTlo.GetComponent<pozycjaStatow>().enabled = false;
            kameraTlo.GetComponent<pozycjaHelp>().enabled = false;
            przyciskStatow.GetComponent<hover>().StartCoroutine(przyciskStatow.GetComponent<hover>().Zablokuj());
            przyciskCredits.GetComponent<hover>().StartCoroutine(przyciskCredits.GetComponent<hover>().Zablokuj());
            //Włącz
            kameraTlo.GetComponent<pozycjaCredits>().enabled = true;
            //Włącz okno Credits
            ObslugaOkien.GetComponent<rozwojObslugaOkien>().noweOkno = oknoCredits;
        }
    }
    #endregion
}
