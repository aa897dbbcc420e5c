/*
 * Shows timed text on the attached GUIText. At scene start it shows a random hint from the group
 * that matches the player's level, and it also shows short messages or tutorial lines on request.
 * Visibility is controlled only through the material's alpha, which Pojawianie animates, while the
 * text stays set. The start hint and Wyswietl are skipped when Gracz1Stat.bos is 1 or the new
 * tutorial is active; WyswietlTutka is not.
 */
using UnityEngine;
using System.Collections;

public class hint_random : MonoBehaviour {
    public float czasDlugosciHinta = 5f;
    public float czasDlugosciInfo = 0.7f;
    public float szybkosc = 0.7f;
    /// <summary>
    /// Each group covers the levels from the previous threshold up to one below its own, so level
    /// 15 draws from grupa20.
    /// </summary>
    public int lvl10 = 10;
    public int lvl20 = 20;
    public int lvl30 = 30;
    public int lvl40 = 40;
    public int lvl50 = 50;

    public string[] grupa10 = new string[] {
        "You can move with W, A, S, D or arrow keys and \njump with spacebar, ctrl and num.",
        "You can change weapons by pressing 1, 2, 3, 4 or right mouse button.",
        "If game works really slow try closing other tabs in web browser.",
        "Collect blue, floating Experience gears droped from enemies to level up!",
        "Experience gears are droped only from enemies. \nThere is one big experience powerup that is droped from the ground.",
        "Complete quests to receive more skillpoints to spend.",
        "You can speed up next enemy wave by pressing button 'next wave'.",
        "Speeding up waves gives experience and points mulitplied by time left and wave number.",
        "Falling in to the void takes 1/4 health points penality."
    };
    public string[] grupa20 = new string[] {
        "Powerups are collected only from the ground tiles.",
        "Enemies are spawned on the highest ground tile.",
        "Complete quests to receive even more skillpoints to spend.",
        "Normal damage is displayed as white while critical damage as red.",
        "Falling in to the void takes 1/4 health points penality.",
        "Tesla Tower is randomly summoned somewhere on the ground after falling int to the void.",
        "Enemy that falls in to the void is teleported on top of the ground without any health loss.",
        "Enemies are spawned on the highest ground tile.",
        "Combo multiplies score received in one combo streak. \nThis streak breaks when none damage was dealt."
    };
    public string[] grupa30 = new string[] {
        "Tesla Tower is randomly summoned somewhere on the ground after falling int to the void.",
        "Enemies are spawned on the highest ground tile.",
        "Falling in to the void takes 1/4 health points penality.",
        "Combo multiplies score received in one combo streak. \nThis streak breaks when none damage was dealt.",
        "Enemy that falls in to the void is teleported on top of the ground without any health loss."
    };
    public string[] grupa40 = new string[] {
        "Enemy that falls in to the void is teleported on top of the ground without any health loss.",
        "Combo multiplies score received in one combo streak. \nThis streak breaks when none damage was dealt.",
        "Teslas explosion depends on power at the end depends on points spent on Bomb"
    };
    public string[] grupa50 = new string[] {
        "Combo multiplies score received in one combo streak. \nThis streak breaks when none damage was dealt.",
        "U ROCK!"
    };
    public string[] grupax = new string[] {
        "Combo multiplies score received in one combo streak. \nThis streak breaks when none damage was dealt."
    };

    private int losowa;
    private string tekst = "You can change weapons by pressing 1, 2, 3, 4 or right mouse button.";
 
    public virtual IEnumerator Start() {
        // Alpha is cleared before the early exit, so a skipped hint stays invisible.
        Color kolor = guiText.material.color;
        kolor.a = 0;
        guiText.material.color = kolor;
        if (Gracz1Stat.bos == 1 || Gracz1Stat.tutorialNowy == true) yield break;

        // At level lvl50 or above no branch matches, and the default tekst is shown.
        if (Gracz1Stat.lvl < lvl10) {
            // Random.Range with ints excludes the upper bound, so every index is valid as long as
            // the group is not empty.
            losowa = Random.Range(0, grupa10.Length);
            tekst = grupa10[losowa];
        } else if (Gracz1Stat.lvl < lvl20) {
            losowa = Random.Range(0, grupa20.Length);
            tekst = grupa20[losowa];
        } else if (Gracz1Stat.lvl < lvl30) {
            losowa = Random.Range(0, grupa30.Length);
            tekst = grupa30[losowa];
        } else if (Gracz1Stat.lvl < lvl40) {
            losowa = Random.Range(0, grupa40.Length);
            tekst = grupa40[losowa];
        } else if (Gracz1Stat.lvl < lvl50) {
            losowa = Random.Range(0, grupa50.Length);
            tekst = grupa50[losowa];
        }

        guiText.text = "Hint: " + tekst;
        // The text stays hidden for 2 s, then fades in (awaited), holds for czasDlugosciHinta
        // seconds and fades out. At speed 0.7 each fade takes about 1.43 s.
        yield return new WaitForSeconds(2);
        yield return StartCoroutine(Pojawianie(0, 1, szybkosc));
        yield return new WaitForSeconds(czasDlugosciHinta);
        // The fade-out is started but not awaited, so Start ends while it is still running.
        StartCoroutine(Pojawianie(1, 0, szybkosc));
    }
    /// <summary>
    /// Fades alpha from od to do_ over 1/szybkosc seconds of frame time, so szybkosc must be
    /// positive; at zero the loop never ends. The loop stops just short of 1, which is why the
    /// final alpha is set afterwards.
    /// </summary>
    public virtual IEnumerator Pojawianie(int od, int do_, float szybkosc) {
        float lerp = od;
        float czas = 0;
        Color kolor;
        while(czas*szybkosc < 1) {
            lerp = Mathf.Lerp(od, do_, czas*szybkosc);
            kolor = guiText.material.color;
            kolor.a = lerp;
            guiText.material.color = kolor;
            czas += Time.deltaTime;
            yield return null;
        }
        kolor = guiText.material.color;
        kolor.a = do_;
        guiText.material.color = kolor;
    }

    public virtual IEnumerator Wyswietl(string tekstDoWyswietlenia) {
        if (Gracz1Stat.bos == 1 || Gracz1Stat.tutorialNowy == true) yield break;
        // The message appears half a second later at full alpha, without a fade-in.
        yield return new WaitForSeconds(0.5f);
        guiText.text = tekstDoWyswietlenia;
        Color kolor = guiText.material.color;
        kolor.a = 1;
        guiText.material.color = kolor;
        yield return new WaitForSeconds(czasDlugosciInfo);
        // At speed 2 the fade-out lasts half a second.
        StartCoroutine (Pojawianie (1, 0, 2));
    }

    public virtual void WyswietlTutka(string tekstDoWyswietlenia) {
        guiText.text = tekstDoWyswietlenia;
        Color kolor = guiText.material.color;
        kolor.a = 1;
        guiText.material.color = kolor;
        // Pojawianie runs to its first yield at once and sets alpha to 0. This replaces the alpha
        // of 1 set above, so the line fades in over one second.
        StartCoroutine(Pojawianie(0, 1, 1));
    }

	public virtual void Main () {
        
	}
}
