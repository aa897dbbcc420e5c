/// <summary>
/// Spawns objects on a hex chosen by WylosujHexa on the current level, which is the first entry of
/// spawn1.listaPoziomow, or the second if the first is gone. Losuj instantiates right away, raised
/// by dodatkowaWysokosc. RodzjMoba first spawns rodzenie 1.3 above the hex, then after
/// dodatkowyCzas2 seconds spawns the enemy 1 above it, sets its life from GraczStats.hexLayer, and
/// can charge that life to the hex.
/// </summary>
[System.Serializable()]
public class losujCosNaTerenie : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject rodzenie;
    
    public float dodatkowyCzas = 0.6F;
    
    private UnityEngine.GameObject aktualnyPoziom;
    
    public virtual void Losuj(UnityEngine.GameObject co, int dodatkowaWysokosc) {
        aktualnyPoziom = ((spawn1) (gameObject.GetComponent(typeof(spawn1)))).listaPoziomow[0];
        // A Unity object tests false when it is null or destroyed, which triggers the fallback to
        // the second level.
        if (!aktualnyPoziom) {
            aktualnyPoziom = ((spawn1) (gameObject.GetComponent(typeof(spawn1)))).listaPoziomow[1];
        }
        object wynik = ((spawnPoziomu) (aktualnyPoziom.GetComponent(typeof(spawnPoziomu)))).WylosujHexa("go");
        // WylosujHexa returns an untyped object, so it is coerced to Transform before the cast.
        if (!(wynik is UnityEngine.Transform)) {
            wynik = Boo.Lang.Runtime.RuntimeServices.Coerce(wynik, typeof(UnityEngine.Transform));
        }
        UnityEngine.Transform wylosowanyHex = ((UnityEngine.Transform) (wynik));
        UnityEngine.Object.Instantiate(co, (wylosowanyHex.position + new UnityEngine.Vector3(0F, dodatkowaWysokosc, 0F)), UnityEngine.Quaternion.identity);
    }
    
    public virtual System.Collections.IEnumerator RodzjMoba(UnityEngine.GameObject co, int dodatkowaWysokosc, float dodatkowyCzas2, bool pierwsze) {
        aktualnyPoziom = ((spawn1) (gameObject.GetComponent(typeof(spawn1)))).listaPoziomow[0];
        if (!aktualnyPoziom) {
            aktualnyPoziom = ((spawn1) (gameObject.GetComponent(typeof(spawn1)))).listaPoziomow[1];
        }
        object wynik = ((spawnPoziomu) (aktualnyPoziom.GetComponent(typeof(spawnPoziomu)))).WylosujHexa("go");
        if (!(wynik is UnityEngine.Transform)) {
            wynik = Boo.Lang.Runtime.RuntimeServices.Coerce(wynik, typeof(UnityEngine.Transform));
        }
        UnityEngine.Transform wybranyHex = ((UnityEngine.Transform) (wynik));
        // The position is copied before the wait, so the enemy appears at the same spot even if
        // the hex changes during the delay.
        UnityEngine.Vector3 miejsce = wybranyHex.position;
        UnityEngine.Object.Instantiate(rodzenie, (miejsce + new UnityEngine.Vector3(0F, 1.3F, 0F)), UnityEngine.Quaternion.identity);
        yield return new UnityEngine.WaitForSeconds(dodatkowyCzas2);
        UnityEngine.GameObject przeciwnik = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(co, (miejsce + new UnityEngine.Vector3(0F, 1F, 0F)), UnityEngine.Quaternion.identity)));
        ((healthBarMoba) (przeciwnik.GetComponent(typeof(healthBarMoba)))).UstawZycie(GraczStats.hexLayer);
        // wybranyHex is checked again because it may have been destroyed during the wait. Only the
        // first spawn, marked by pierwsze, takes the enemy's health from the hex's life.
        if (pierwsze && wybranyHex) {
            float zycie_przeciwnika = ((healthBarMoba) (przeciwnik.GetComponent(typeof(healthBarMoba)))).health;
            ((zycieTilesa) (wybranyHex.GetComponent(typeof(zycieTilesa)))).StartCoroutine_Auto(((zycieTilesa) (wybranyHex.GetComponent(typeof(zycieTilesa)))).odejmijZycie(zycie_przeciwnika, "narodziny"));
        }
    }
    
    public virtual void Main() {
    }
}
