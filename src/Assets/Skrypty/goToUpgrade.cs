using System;
using UnityEngine;
using Object = System.Object;

[System.Serializable]
public class goToUpgrade : MonoBehaviour
{
    public Color32 kolorUp;
    public Texture2D upgradeSa;
    public Texture2D upgradeNieMa;
    #region Funkcje

    /// <summary>
    /// One script serves two objects, told apart by name. GUI_upgrade gets a texture by remaining
    /// points, GUI_quest is hidden until a quest is done, and other names change nothing.
    /// </summary>
    public void Start()
    {
        //Jeżeli są punkty i nazwa przycisku to GUI_upgrade ustaw swoją kolorową teksturę
        if (GraczRozwoj.pozostale_pkt > 0 && gameObject.name == "GUI_upgrade")
        {
            guiTexture.texture = upgradeSa;
        }
        //A jeżeli nie to ustaw czarno-białą
        else if (gameObject.name == "GUI_upgrade")
        {
            guiTexture.texture = upgradeNieMa;
        }
        //Jeżeli jest wykonana przynajmniej jedna misja to nie rób nic
        if (_quest_pokaz.ileWykonanychQ > 0 && gameObject.name == "GUI_quest")
        {
			return;
        }
        //A jeżeli nie jest wykonana to wyłącz przycisk misji
        if (gameObject.name == "GUI_quest")
        {
            guiTexture.active = false;
        }
    }

    
    public void Update()
    {
        // Keyboard shortcut for the same action as a click.
        if (Input.GetButtonDown("Jump") || Input.GetKeyDown(KeyCode.Space))
        {
            Dzialaj();
        }
    }

    public void Dzialaj()
    {
        // Static, so the flag outlives the scene load below.
        stats_btn.stats = true;
        Application.LoadLevel("Rozwoj");
    }

    public void OnMouseDown()
    {
        Dzialaj();
    }
    #endregion
}
