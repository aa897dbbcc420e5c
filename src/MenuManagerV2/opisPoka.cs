/*
 * Shows hover help for a skill menu. When the pointer is over an object, its own name and its
 * parent's name pick a description, which is written into the GUIText opis and then copied to
 * opisOBW. For the add button, counters read from the static GraczRozwoj replace that description
 * with a level-lock or a points-cap message. Two-line texts set the vertical pixel offset of both
 * texts to 13 through UstawPrzesuniecie. OnMouseExit puts back the default text and sets both
 * vertical offsets to 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class opisPoka : MonoBehaviour {
  /// <summary>
  /// opis receives every description and opisOBW gets a copy of whatever opis ends with, so both
  /// show the same string; both must be assigned, or the first write throws a
  /// NullReferenceException.
  /// </summary>
  public GUIText opis;
  public GUIText opisOBW;
  /// <summary>
  /// Default text restored on mouse exit; the constructor only supplies the initial value, which a
  /// serialized value for this public field can override.
  /// </summary>
  public string opisPoczatkowy;
  public string opisBlakady;
  public opisPoka()
  {
    opisPoczatkowy = "Add points";
  }


  public virtual void Start()
  {
    // OnMouseOver calls Start again, so this string is rebuilt on every hover from the current
    // required level; if that value were 10 it would read "You need 10 level to add more points".
    opisBlakady = "You need " + GraczRozwoj.dostepne_pkt_max_wymaganyLvl + " level to add more points";
  }


  public virtual void Update()
  {
  }


  /// <summary>
  /// Unity calls this every frame while the pointer is over the collider, so the text is recomputed
  /// each frame; as a coroutine it runs to the yield in the same frame.
  /// </summary>
  public virtual IEnumerator OnMouseOver()
  {
    Start();
    // The parent's name selects the skill group; an object with no parent throws here because
    // transform.parent is null.
    string rodzic = gameObject.transform.parent.name;
    string nazwa = gameObject.name;
    // Both the plus and the minus buttons count as buttons here, so they show the same per-point
    // text as the bar.
    bool przycisk = nazwa == "plus" || nazwa == "minus";

    // Each group block compares the parent name with its own distinct literal, so at most one
    // block runs; with an unknown parent none runs, and opis keeps its previous text, which is
    // still copied below.
    if (rodzic == "1_live")
    {
      if (nazwa == "bonus_ico_1")
      {
        UstawPrzesuniecie(13);
        opis.text = "Health Pack Powerup heals 50% \nof maximum health";
      }
      else if (nazwa == "bonus_ico_2")
        opis.text = "Every Powerup heals 5% of maximum health";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Ressurection!";
      // Inside a block the checks run in order and later matches overwrite earlier text, so the
      // button text comes first and the two plus-only checks can replace it.
      if (przycisk || nazwa == "bar_ps_live")
        opis.text = "Every point gives 2 Health Points";
      // The level-lock message applies only to plus, when this skill's points equal
      // dostepne_pkt_max.
      if ((GraczRozwoj.zycie_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      // Checked after the lock, so the cap message wins when both hold; the offset is set back to
      // 0 because an earlier step may have set it to 13.
      if ((nazwa == "plus") && (GraczRozwoj.zycie_pkt == GraczRozwoj.zycie_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "2_accuracy")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Critical strike chance increased by 5%";
      else if (nazwa == "bonus_ico_2")
        opis.text = "Double Damage Powerup lasts 10 seconds longer";
      else if (nazwa == "bonus_ico_3")
      {
        UstawPrzesuniecie(13);
        opis.text = "Critical strike chance \nincreased by additional 10%";
      }
      if (przycisk || nazwa == "bar_ps_accuracy")
        opis.text = "Every point increases base damage by 1%";
      if ((GraczRozwoj.obrazenia_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.obrazenia_pkt == GraczRozwoj.obrazenia_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "3_agility")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Double jump!";
      else if (nazwa == "bonus_ico_2")
        opis.text = "Speed Powerup lasts 10 seconds longer";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Every weapon reloads faster by 10%";
      if (przycisk || nazwa == "bar_ps_agility")
        opis.text = "Every point speeds up Pijaka by 1%";
      if ((GraczRozwoj.zrecznosc_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.zrecznosc_pkt == GraczRozwoj.zrecznosc_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "4_magnet")
    {
      if (nazwa == "bonus_ico_1")
      {
        UstawPrzesuniecie(13);
        opis.text = "Experience Boost Powerup lasts \n10 seconds longer";
      }
      else if (nazwa == "bonus_ico_2")
        opis.text = "Pijaka earns 10% more experience";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Global Pickup!";
      // Here the bar and button text is two lines and sets the offset to 13; on plus this stays 13
      // if only the lock message replaces the text, and drops to 0 only under the cap check.
      if (przycisk || nazwa == "bar_ps_magnet")
      {
        UstawPrzesuniecie(13);
        opis.text = "Every point increases experience gain \nand pulling range by 1%";
      }
      if ((GraczRozwoj.magnet_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.magnet_pkt == GraczRozwoj.magnet_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "5_luck")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Powerups stays twice as long in game";
      else if (nazwa == "bonus_ico_2")
        opis.text = "Combo drops two times slower";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Every powerup ends with a bomb explosion";
      if (przycisk || nazwa == "bar_ps_luck")
      {
        UstawPrzesuniecie(13);
        opis.text = "Every point increases final score by 1% and \npowerup drop by 0.1%";
      }
      if ((GraczRozwoj.buffy_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.buffy_pkt == GraczRozwoj.buffy_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "1_bomb")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Explosion causes knockback!";
      else if (nazwa == "bonus_ico_2")
        opis.text = "25% Ignition chance!";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Shotgun bullets inside!";
      if (przycisk || nazwa == "bar_ps_bomb")
      {
        UstawPrzesuniecie(13);
        opis.text = "Every point improves bomb explosion range, \ndamage and cooldown";
      }
      if ((GraczRozwoj.bomby_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.bomby_pkt == GraczRozwoj.bomby_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "2_shotgun")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Piercing shoot!";
      else if (nazwa == "bonus_ico_2")
        opis.text = "Clip size increased to 20 ammo";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Wider shot range";
      if (przycisk || nazwa == "bar_ps_shotgun")
      {
        UstawPrzesuniecie(13);
        opis.text = "Every point improves damage, range, \nspread, and both cooldowns";
      }
      if ((GraczRozwoj.shotgun_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.shotgun_pkt == GraczRozwoj.shotgun_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "3_tesla")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Tesla tower explodes like bomb at the end";
      else if (nazwa == "bonus_ico_2")
        opis.text = "Doublelighting!";
      else if (nazwa == "bonus_ico_3")
        opis.text = "50% Ignition chance!";
      if (przycisk || nazwa == "bar_ps_tesla")
      {
        UstawPrzesuniecie(13);
        opis.text = "Every point improves damage, \nbattery capacity and recharge time";
      }
      if ((GraczRozwoj.tesla_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.tesla_pkt == GraczRozwoj.tesla_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    if (rodzic == "4_dynamite")
    {
      if (nazwa == "bonus_ico_1")
        opis.text = "Knockback!";
      else if (nazwa == "bonus_ico_2")
        opis.text = "Top ground layer destruction!";
      else if (nazwa == "bonus_ico_3")
        opis.text = "Global Ignition!";
      if (przycisk || nazwa == "bar_ps_dynamite")
      {
        UstawPrzesuniecie(13);
        opis.text = "Every point improves damage, \nexplosion range and cooldown";
      }
      if ((GraczRozwoj.dynamit_pkt == GraczRozwoj.dostepne_pkt_max) && (nazwa == "plus"))
        opis.text = opisBlakady;
      if ((nazwa == "plus") && (GraczRozwoj.dynamit_pkt == GraczRozwoj.dynamit_pktMax))
      {
        UstawPrzesuniecie(0);
        opis.text = "You cannot give more points!";
      }
    }
    // Copied after every branch, so opisOBW always matches opis, including when no branch matched.
    opisOBW.text = opis.text;
    // Ends the coroutine on the next frame; the text was already set before this point.
    yield return null;
  }


  public virtual void OnMouseExit()
  {
    // Resets the text and only the y offset of both GUITexts, undoing any 13 set during the hover
    // while keeping each x offset.
    opis.text = opisPoczatkowy;
    Vector2 vector = opis.pixelOffset;
    vector.y = 0;
    opis.pixelOffset = vector;
    opisOBW.text = opis.text;
    Vector2 vector2 = opisOBW.pixelOffset;
    vector2.y = 0;
    opisOBW.pixelOffset = vector2;
  }


  /// <summary>
  /// Changes only the y part of each pixelOffset, leaving x as it was; Vector2 is a struct, so the
  /// copy is changed and then assigned back.
  /// </summary>
  private void UstawPrzesuniecie(float y)
  {
    Vector2 vector = opis.pixelOffset;
    vector.y = y;
    opis.pixelOffset = vector;
    Vector2 vector2 = opisOBW.pixelOffset;
    vector2.y = y;
    opisOBW.pixelOffset = vector2;
  }


  public virtual void Main()
  {
  }

}
