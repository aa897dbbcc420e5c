/// <summary>
/// Updates one stat bar and its three bonus icons, choosing which stat to show from this
/// GameObject's exact name. Start calls Zmien(0) once. Zmien then starts the ZmienTo coroutine on
/// the bar component that matches the name, passing its argument through unchanged. It compares
/// that stat's static point total in GraczRozwoj against three thresholds. The rozmiescBonusy
/// component on the same object holds three icons; each gets bonusMorda if its threshold is reached
/// and bonusPytanie if not. This object's guiTexture tint is also set, and each later reached
/// threshold overwrites the tint set before it.
/// </summary>
[System.Serializable]
public class zmien : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Texture given to a bonus icon whose threshold has been reached.
    /// </summary>
    public UnityEngine.Texture2D bonusPytanie;
    /// <summary>
    /// Texture given to a bonus icon whose threshold has not been reached.
    /// </summary>
    public UnityEngine.Texture2D bonusMorda;

    /// <summary>
    /// Unity calls Start once, before the object's first frame, so the icons and tint are set from
    /// the current point totals as soon as the object is active.
    /// </summary>
    public virtual void Start()
    {
        // Passing 0 starts the bar coroutine with a zero argument. The call only refreshes the
        // display and is not meant to change any amount, and the returned value is ignored.
        Zmien(0);
    }

    /// <summary>
    /// Returns 0 in every case, so callers gain nothing from the result. The object must carry both
    /// the matching bar component and rozmiescBonusy. If either is missing, GetComponent yields
    /// null and the first member access throws. A name matching none of the eight branches does
    /// nothing. Calling this again is safe for display purposes, because the bonus1 check always
    /// rewrites the tint before the other checks run.
    /// </summary>
    public virtual int Zmien(int ile)
    {
        // The comparison is an exact, case-sensitive string match on the GameObject name, so
        // renaming the object in the scene silently turns this method into a no-op. Only one
        // branch runs per call.
        if (this.gameObject.name == "bar_ps_live")
        {
            ((Zycie_bar)this.GetComponent(typeof(Zycie_bar))).StartCoroutine_Auto(((Zycie_bar)this.GetComponent(typeof(Zycie_bar))).ZmienTo(ile));

            // The comparison uses >=, so a total equal to the threshold counts as reached.
            // Example: with zycie_pkt 5 and thresholds 3, 6 and 9, only this check passes. Icon
            // one gets bonusMorda, icons two and three get bonusPytanie, and the tint ends as
            // (128, 100, 100, 128).
            if (GraczRozwoj.zycie_pkt >= GraczRozwoj.zycie_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                // Tint for the first threshold. Lowering green and blue relative to red shifts the
                // bar toward red, and the alpha of 128 is about half opacity.
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                // This else branch is the only place the neutral grey tint is restored. Because
                // the bonus1 check always runs first, a tint left over from an earlier call is
                // cleared here or overwritten below.
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            // Unlike bonus1, this else branch only swaps the icon and leaves the tint as the
            // bonus1 check set it.
            if (GraczRozwoj.zycie_pkt >= GraczRozwoj.zycie_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                // This overwrites the bonus1 tint. The comparison does not depend on the bonus1
                // result, so the tint reflects the highest-numbered threshold reached, whatever
                // the order of the threshold values.
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            // The last check wins on tint. Example: with a total of 10 and thresholds 3, 6 and 9,
            // the tint is set to 100, then to 70, then to 30 in green and blue.
            if (GraczRozwoj.zycie_pkt >= GraczRozwoj.zycie_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                // This is the strongest red tint of the three.
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_accuracy")
        {
            ((Obrazenia_bar)this.GetComponent(typeof(Obrazenia_bar))).StartCoroutine_Auto(((Obrazenia_bar)this.GetComponent(typeof(Obrazenia_bar))).ZmienTo(ile));

            // Same three-threshold pattern, driven by obrazenia_pkt and the obrazenia_bonus
            // thresholds, with Obrazenia_bar receiving the coroutine call.
            if (GraczRozwoj.obrazenia_pkt >= GraczRozwoj.obrazenia_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                // The tint values match the other branches, so every stat bar uses the same colour
                // scale.
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            // As in the first branch, the else branch below changes only the icon and never resets
            // the tint.
            if (GraczRozwoj.obrazenia_pkt >= GraczRozwoj.obrazenia_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            if (GraczRozwoj.obrazenia_pkt >= GraczRozwoj.obrazenia_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_agility")
        {
            ((Zrecznosc_bar)this.GetComponent(typeof(Zrecznosc_bar))).StartCoroutine_Auto(((Zrecznosc_bar)this.GetComponent(typeof(Zrecznosc_bar))).ZmienTo(ile));

            // Agility branch. Zrecznosc_bar gets the coroutine, and zrecznosc_pkt is compared with
            // its own three thresholds.
            if (GraczRozwoj.zrecznosc_pkt >= GraczRozwoj.zrecznosc_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            // This check does not depend on the bonus1 result, so icon two can show bonusMorda
            // while icon one still shows bonusPytanie if the thresholds are not ascending.
            if (GraczRozwoj.zrecznosc_pkt >= GraczRozwoj.zrecznosc_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            if (GraczRozwoj.zrecznosc_pkt >= GraczRozwoj.zrecznosc_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_magnet")
        {
            ((Magnet_bar)this.GetComponent(typeof(Magnet_bar))).StartCoroutine_Auto(((Magnet_bar)this.GetComponent(typeof(Magnet_bar))).ZmienTo(ile));

            // Magnet branch. Magnet_bar gets the coroutine, and magnet_pkt is tested against
            // magnet_bonus1 to magnet_bonus3.
            if (GraczRozwoj.magnet_pkt >= GraczRozwoj.magnet_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            if (GraczRozwoj.magnet_pkt >= GraczRozwoj.magnet_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            // As elsewhere, reaching this threshold sets the final tint, whatever the results of
            // the two earlier checks.
            if (GraczRozwoj.magnet_pkt >= GraczRozwoj.magnet_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_luck")
        {
            ((Buffy_bar)this.GetComponent(typeof(Buffy_bar))).StartCoroutine_Auto(((Buffy_bar)this.GetComponent(typeof(Buffy_bar))).ZmienTo(ile));

            // Luck branch. It reads buffy_pkt and the buffy thresholds, and starts the coroutine
            // on Buffy_bar.
            if (GraczRozwoj.buffy_pkt >= GraczRozwoj.buffy_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            if (GraczRozwoj.buffy_pkt >= GraczRozwoj.buffy_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            // The same bonus3 rule applies here: the icon and the tint are decided by this
            // comparison alone.
            if (GraczRozwoj.buffy_pkt >= GraczRozwoj.buffy_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_bomb")
        {
            ((Bomby_bar)this.GetComponent(typeof(Bomby_bar))).StartCoroutine_Auto(((Bomby_bar)this.GetComponent(typeof(Bomby_bar))).ZmienTo(ile));

            // Bomb branch. Bomby_bar gets the coroutine, and bomby_pkt is compared with
            // bomby_bonus1 to bomby_bonus3.
            if (GraczRozwoj.bomby_pkt >= GraczRozwoj.bomby_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            // Each icon field on rozmiescBonusy is written in every call of this branch, so none
            // keeps a texture from an earlier call.
            if (GraczRozwoj.bomby_pkt >= GraczRozwoj.bomby_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            if (GraczRozwoj.bomby_pkt >= GraczRozwoj.bomby_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_shotgun")
        {
            ((Shotgun_bar)this.GetComponent(typeof(Shotgun_bar))).StartCoroutine_Auto(((Shotgun_bar)this.GetComponent(typeof(Shotgun_bar))).ZmienTo(ile));

            // Shotgun branch. Shotgun_bar gets the coroutine, and shotgun_pkt is tested against
            // the shotgun thresholds.
            if (GraczRozwoj.shotgun_pkt >= GraczRozwoj.shotgun_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            if (GraczRozwoj.shotgun_pkt >= GraczRozwoj.shotgun_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            // When the total is below all three thresholds, the branch ends with three
            // bonusPytanie icons and the grey tint set at the bonus1 check.
            if (GraczRozwoj.shotgun_pkt >= GraczRozwoj.shotgun_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_tesla")
        {
            ((Tesla_bar)this.GetComponent(typeof(Tesla_bar))).StartCoroutine_Auto(((Tesla_bar)this.GetComponent(typeof(Tesla_bar))).ZmienTo(ile));

            // Tesla branch. Tesla_bar gets the coroutine, and tesla_pkt is compared with the tesla
            // thresholds.
            if (GraczRozwoj.tesla_pkt >= GraczRozwoj.tesla_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            if (GraczRozwoj.tesla_pkt >= GraczRozwoj.tesla_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            // The final tint is 30 in green and blue only when this threshold is met.
            if (GraczRozwoj.tesla_pkt >= GraczRozwoj.tesla_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }
        else if (this.gameObject.name == "bar_ps_dynamite")
        {
            ((Dynamit_bar)this.GetComponent(typeof(Dynamit_bar))).StartCoroutine_Auto(((Dynamit_bar)this.GetComponent(typeof(Dynamit_bar))).ZmienTo(ile));

            // Dynamite branch. Dynamit_bar gets the coroutine, and dynamit_pkt is compared with
            // dynamit_bonus1 to dynamit_bonus3.
            if (GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus1)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 100, 100, 128);
            }
            else
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus1.gameObject.guiTexture.texture = this.bonusPytanie;
                this.guiTexture.color = new UnityEngine.Color32(128, 128, 128, 128);
            }

            if (GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus2)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 70, 70, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus2.gameObject.guiTexture.texture = this.bonusPytanie;

            // This is the last check of the last branch, so its result settles the dynamite bar's
            // tint for this call.
            if (GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus3)
            {
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusMorda;
                this.guiTexture.color = new UnityEngine.Color32(128, 30, 30, 128);
            }
            else
                ((rozmiescBonusy)this.GetComponent(typeof(rozmiescBonusy))).bonus3.gameObject.guiTexture.texture = this.bonusPytanie;
        }

        // A constant 0 is returned whether or not a branch matched, so the value cannot show
        // whether anything was updated.
        return 0;
    }

    /// <summary>
    /// Empty, and nothing in this class calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
