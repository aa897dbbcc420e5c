/*
 * Turns experience into pickups or direct credit, spawns the duszek prefab, and throws textured
 * debris pieces outward with an explosion force. Start must run first: it caches the quest and XP
 * bar components found by tag, and it reads the magnet flag that WypuscDoswiadczenie checks. The
 * debris coroutine keeps the last texture between calls so that a water tile can reuse it.
 */
using UnityEngine;
using System.Collections;

public class gearDrop : MonoBehaviour {

    public GameObject gear400;
    public GameObject gear100;
    public GameObject gear40;
    public GameObject gear10;
    public GameObject gear1;
    public bool lvlMax;
    public bool magnet_bonus3;
    private _quest __quest;
    private xpBar podliczenieXp;
    public GameObject duszek;
    public GameObject bomb_piece;
    private Texture2D poprzedniaTex;
    private Vector2 random_miejsce;
    // Use this for initialization
	public virtual void Start () {
        // Both lookups run once. If no object carries the tag, this line throws.
        __quest = (_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
        podliczenieXp = (xpBar)GameObject.FindGameObjectWithTag("Player").GetComponent(typeof(xpBar));
        if (Gracz1Stat.lvl_max <= Gracz1Stat.lvl) lvlMax = true;
        else lvlMax = false;

        // The flag is read only here, so a magnet upgrade bought after Start does not change how
        // this instance drops experience.
        if (GraczRozwoj.magnet_pkt >= GraczRozwoj.magnet_bonus3) magnet_bonus3 = true;
        else magnet_bonus3 = false;
	}

    /// <summary>
    /// Only the first denomination that fits is used, and everything left goes into a single gear1
    /// that carries that value. For example, 530 gives one gear400 and a gear1 worth 130, 250 gives
    /// two gear100 and a gear1 worth 50, and 7 gives just a gear1 worth 7.
    /// </summary>
    public virtual IEnumerator WypuscDoswiadczenie(Vector3 miejsce, int iloscDoswiadczeniaPozostalo) {
        yield return null;
        // At max level the player gets no experience. It counts only toward quest 38, and only
        // while that quest's state is 1.
        if (Gracz1Stat.lvl >= Gracz1Stat.lvl_max) {
            if (_questStat.q38 == 1) __quest.q38_dodaj(iloscDoswiadczeniaPozostalo);
        } else {
            // With the third magnet bonus no pickups are created. The XP is added at once and the
            // bar is recounted.
            if (magnet_bonus3) {
                Gracz1Stat.xp += iloscDoswiadczeniaPozostalo;
                podliczenieXp.PodliczXp();
                if (_questStat.q38 == 1) __quest.q38_dodaj(iloscDoswiadczeniaPozostalo);
            } else {
                int ilosc400 = Mathf.FloorToInt(iloscDoswiadczeniaPozostalo / 400);
                if (iloscDoswiadczeniaPozostalo >= 400) {
                    for (var i = 0; i < ilosc400; i++) {
                        Vector2 xz400 = Random.insideUnitCircle;
                        Vector3 newPosition400 = new Vector3(xz400.x, 0, xz400.y) + miejsce;
                        Instantiate(gear400, newPosition400, Quaternion.Euler(0, 0, 0));
                        // Each spawn waits a frame, so many pickups are spread over several
                        // frames.
                        yield return null;
                    }
                    iloscDoswiadczeniaPozostalo -= 400 * ilosc400;
                } else if (iloscDoswiadczeniaPozostalo >= 100) {
                    int ilosc100 = Mathf.FloorToInt(iloscDoswiadczeniaPozostalo / 100);
                    for (var i = 0; i < ilosc100; i++) {
                        Vector2 xz100 = Random.insideUnitCircle;
                        Vector3 newPosition100 = new Vector3(xz100.x, 0, xz100.y) + miejsce;
                        Instantiate(gear100, newPosition100, Quaternion.Euler(0, 0, 0));
                        yield return null;
                    }
                    iloscDoswiadczeniaPozostalo -= 100 * ilosc100;
                } else if (iloscDoswiadczeniaPozostalo >= 40) {
                    int ilosc40 = Mathf.FloorToInt(iloscDoswiadczeniaPozostalo / 40);
                    for (var i = 0; i < ilosc40; i++) {
                        Vector2 xz40 = Random.insideUnitCircle;
                        Vector3 newPosition40 = new Vector3(xz40.x, 0, xz40.y) + miejsce;
                        Instantiate(gear40, newPosition40, Quaternion.Euler(0, 0, 0));
                        yield return null;
                    }
                    iloscDoswiadczeniaPozostalo -= 40 * ilosc40;

                } else if (iloscDoswiadczeniaPozostalo >= 10) {
                    int ilosc10 = Mathf.FloorToInt(iloscDoswiadczeniaPozostalo / 10);
                    for (var i = 0; i < ilosc10; i++) {
                        Vector2 xz10 = Random.insideUnitCircle;
                        Vector3 newPosition10 = new Vector3(xz10.x, 0, xz10.y) + miejsce;
                        Instantiate(gear10, newPosition10, Quaternion.Euler(0, 0, 0));
                        yield return null;
                    }
                    iloscDoswiadczeniaPozostalo -= 10 * ilosc10;

                }
                int reszta = iloscDoswiadczeniaPozostalo;
                if (reszta > 0) {
                    Vector2 xz1 = Random.insideUnitCircle;
                    Vector3 newPosition1 = new Vector3(xz1.x, 0, xz1.y) + miejsce;
                    GameObject resztek;
                    resztek = (GameObject)Instantiate(gear1, newPosition1, Quaternion.Euler(0, 0, 0));
                    ((ballXpScript)resztek.GetComponent(typeof(ballXpScript))).ileDoswiadczeniaZJednego = reszta;
                    yield return null;
                }
            }
        }
    }

    public virtual void WypuscDuszka(Vector3 miejsce) {
        Instantiate(duszek, miejsce, Quaternion.identity);
    }

    public virtual IEnumerator WypuscCzasteczke(Vector3 miejsce, Texture2D material_hexa) {
        // A water texture is never used for debris. The previous call's texture replaces it, and
        // that texture is null on the very first call.
        if (material_hexa.name == "woda")
            material_hexa = poprzedniaTex;
        random_miejsce = Random.insideUnitCircle * 0.2f;

        // The piece count grows with bomb damage. With damage 25 the bound is 2.5, so i takes 0, 1
        // and 2 and three pieces fly. Damage below 10 still gives one piece.
        for (int i = 0; i <= Gracz1Stat.bomby_sila_obrazenia * 0.1f; i++) {
            random_miejsce = Random.insideUnitCircle * 0.25f;
            GameObject piece = (GameObject)Instantiate(bomb_piece, miejsce + new Vector3(random_miejsce.x, 0.3f, random_miejsce.y), Quaternion.identity);
            piece.renderer.material.mainTexture = material_hexa;
            // Subtracting a negative y puts the force origin 0.1 above miejsce, so pieces are
            // pushed up and out. Bomb damage adds to the base force of 200.
            piece.gameObject.rigidbody.AddExplosionForce(200 + Gracz1Stat.bomby_sila_obrazenia, miejsce - new Vector3(0, -0.1f, 0), 50);
            yield return new WaitForEndOfFrame();
        }
        // Remembered for the next call's water substitution.
        poprzedniaTex = material_hexa;
    }

	public virtual void Main () {
	
	}
}
