/*
 * Builds an endless stack of hex-tile terrain levels, each placed one tile height below the last,
 * and trims old levels from the top. The Start coroutine loops forever: each pass tries to build a
 * level through GenerujPoziom1, waits a second, then may schedule removal of the oldest level or a
 * one-time boss teardown. Terrain sets advance in a fixed order through UstawAktualnyTypTerenu
 * once the current set's level count runs out. Fog, background and cutoff colors fade toward a new
 * color when a level number listed in MglaNumery is reached. Level objects are kept in
 * listaPoziomow, taken from the spawn1 component, and their hex counts are pushed to a
 * GUI_procentHexow component on every build attempt.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;



[System.Serializable]

public class teren2 : MonoBehaviour
{

    GameObject gracz;
	/// <summary>
	/// When set, each Start pass also schedules removal of the oldest level, but only while poziom
	/// is below 69.
	/// </summary>
	public bool automatycznieUsuwajPoziomy;
	
	public float ostatniaWysokosc;
	/// <summary>
	/// Vertical spacing between consecutive levels; Start sets it to 0.7874, replacing any
	/// Inspector value.
	/// </summary>
	public float wysokoscKafla;
	public float aktualnaWysokosc;
	/// <summary>
	/// Running height used to place the next level; it starts at minus one tile height and drops by
	/// one tile height after each level that is built.
	/// </summary>
	public float ostatniaWysokoscTerenu;
	public GameObject prefTeren;
	public GameObject prefPoziom;
	
	/// <summary>
	/// Levels still to build with the current terrain set; when it is 0 or below, the next
	/// GenerujPoziom1 switches sets and reloads it from the matching iloscLayerow_ field, then
	/// decrements it.
	/// </summary>
	public int iloscLayerow=1;
	/// <summary>
	/// Per-set level counts, read by UstawAktualnyTypTerenu when the matching prefab list becomes
	/// current; each defaults to 1.
	/// </summary>
	public int iloscLayerow_1trawa1=1;
	public int iloscLayerow_1trawa2=1;
	public int iloscLayerow_1trawa3=1;
	public int iloscLayerow_1trawa4=1;
	public int iloscLayerow_2piasek1=1;
	public int iloscLayerow_2piasek2=1;
	public int iloscLayerow_2piasek3=1;
	public int iloscLayerow_2piasek4=1;
	public int iloscLayerow_3kamien1=1;
	public int iloscLayerow_3kamien2=1;
	public int iloscLayerow_3kamien3=1;
	public int iloscLayerow_3kamien4=1;
	public int iloscLayerow_5drewno1=1;
	public int iloscLayerow_5drewno2=1;
	public int iloscLayerow_5drewno3=1;
	public int iloscLayerow_5drewno4=1;
	public int iloscLayerow_6bruk1=1;
	public int iloscLayerow_6bruk2=1;
	public int iloscLayerow_6bruk3=1;
	public int iloscLayerow_6bruk4=1;
	public int iloscLayerow_7metal1=1;
	public int iloscLayerow_7metal2=1;
	public int iloscLayerow_7metal3=1;
	public int iloscLayerow_7metal4=1;
	
	
	
	
	/// <summary>
	/// Prefab list of the current terrain set; it points at one of the listaPrefTeren_ lists below,
	/// and sets are recognised by reference comparison, not by contents.
	/// </summary>
	public List<GameObject> listaPrefTeren;
 	public List<GameObject> listaPrefOzdoby;
 	
	 
	/// <summary>
	/// Starting set, made current in Awake.
	/// </summary>
	public List<GameObject> 	listaPrefTeren_puste;
	public List<GameObject>	listaPrefTeren_1trawa1;
	public List<GameObject> 	listaPrefTeren_1trawa2;
	public List<GameObject>  listaPrefTeren_1trawa3;
	public List<GameObject> listaPrefTeren_1trawa4;
	public List<GameObject> 	listaPrefTeren_2piasek1;
	public List<GameObject> 	listaPrefTeren_2piasek2;
	public List<GameObject> 	listaPrefTeren_2piasek3;
	public List<GameObject>  listaPrefTeren_2piasek4;
	public List<GameObject> listaPrefTeren_3kamien1;
	public List<GameObject>  listaPrefTeren_3kamien2;
	public List<GameObject> 	listaPrefTeren_3kamien3;
	public List<GameObject> 	listaPrefTeren_3kamien4;
	public List<GameObject> 	listaPrefTeren_5drewno1;
	public List<GameObject> 	listaPrefTeren_5drewno2;
	public List<GameObject> 	listaPrefTeren_5drewno3;
	public List<GameObject> 	listaPrefTeren_5drewno4;
	public List<GameObject> 	listaPrefTeren_6bruk1;
	public List<GameObject>  listaPrefTeren_6bruk2;
	public List<GameObject> 	listaPrefTeren_6bruk3;
	public List<GameObject> 	listaPrefTeren_6bruk4;
	public List<GameObject>  listaPrefTeren_7metal1;
	public List<GameObject> 	listaPrefTeren_7metal2;
	public List<GameObject> 	listaPrefTeren_7metal3;
	public List<GameObject> 	listaPrefTeren_7metal4;
	/// <summary>
	/// Replacement pools for the 5 in 100 swap in GenerujPoziom1: woda for the trawa, piasek and
	/// kamien1–3 sets, szmata for drewno, kamien4 and bruk1, brukPekniety for bruk2–4, kratka for
	/// metal.
	/// </summary>
	public List<GameObject> 	listaPrefTeren_woda;
	public List<GameObject>  listaPrefTeren_brukPekniety;
	public List<GameObject> 	listaPrefTeren_szmata;
	public List<GameObject> 	listaPrefTeren_kratka;
	
	
	public List<GameObject> listaPrefTeren_trawaOzdoby;
	public List<GameObject> listaPrefTeren_piasekOzdoby;
	public List<GameObject> listaPrefTeren_kamienOzdoby;
	public List<GameObject> listaPrefTeren_kamien4Ozdoby;
	public List<GameObject> listaPrefTeren_drewnoOzdoby;
	public List<GameObject> listaPrefTeren_drewno234Ozdoby;
	public List<GameObject> listaPrefTeren_brukOzdoby;
	public List<GameObject> listaPrefTeren_bruk3Ozdoby;
	public List<GameObject> listaPrefTeren_bruk4Ozdoby;
	public List<GameObject> listaPrefTeren_metalOzdoby;
	
	/// <summary>
	/// Number of the next level to build; Start sets it to 1, and it becomes the level object's
	/// name and is passed to each tile's UstawZycie.
	/// </summary>
	public int poziom;
	
	public Vector3 polozeniePoziomu;
	/// <summary>
	/// Level objects, oldest first; index 0 is the one UsunPoziom destroys.
	/// </summary>
	public List<GameObject> listaPoziomow;
	public int aktualneTlo;
	 
 	Camera kamera;
 	public GameObject GUI_procentHexowGO;
	public bosObsluga bosScr;
	
	/// <summary>
	/// Guards NiszczPoziomyBosa so the boss teardown starts once, even though Start checks for it
	/// on every pass.
	/// </summary>
	bool pierwszeNiszczenieTerenuBosa=true;
	
	public float czasZmianyMgly=5;
	public Material odciecie;
	public Material kolorTla;
	public Material kolorTlaNastepne;
	/// <summary>
	/// Parallel to MglaKolory: entry i is the level number that triggers a fade to MglaKolory[i].
	/// MglaKolory[0] is also the starting color, so that array needs at least one entry.
	/// </summary>
	public int[] MglaNumery;
	public Color32[] MglaKolory;
	/// <summary>
	/// Cleared to cancel a running LerpColor loop, which checks it before each step.
	/// </summary>
	public bool zmieniajKolor;
 	
 	  
	public virtual void  Awake (){
		// With iloscLayerow at 1, level 1 uses this empty set and the next level switches to
		// listaPrefTeren_1trawa1.
		listaPrefTeren=listaPrefTeren_puste;
	}
	
    public virtual IEnumerator  Start (){
		
		poziom=1;
		wysokoscKafla=0.7874f;
		gracz = GameObject.FindGameObjectWithTag("Player"); 
		kamera =GameObject.FindWithTag("MainCamera").camera;
		// With this start value the first level lands at y = -1.5748, two tile heights down,
		// because GenerujPoziom1 subtracts one more tile height before placing it.
		ostatniaWysokoscTerenu=0-wysokoscKafla;
		listaPoziomow=((spawn1)GetComponent(typeof(spawn1))).listaPoziomow;
		// Every color target starts at MglaKolory[0]; the background material is given 0.7 alpha,
		// and later fades change only its RGB.
		odciecie.color=MglaKolory[0];
		kolorTla.color=MglaKolory[0];
		Color buff=kolorTla.color;
		buff.a=0.7f;
		kolorTla.color=buff;
		 
		kamera.backgroundColor=MglaKolory[0];
		 
		RenderSettings.fogColor=MglaKolory[0];
		  

		
        while (true) {
			// At level 71, while Gracz1Stat.bos is 0, the boss is released through bosScr, bos is
			// set to 1 so this runs once, and the last metal set is forced.
			if(Gracz1Stat.bos==0 && poziom==71){
				

				bosScr.WypuscBosa();
				Gracz1Stat.bos=1;
				iloscLayerow=iloscLayerow_7metal4;
		    	listaPrefTeren=listaPrefTeren_7metal4;
			}
			
			 
			// Waits for the level to be built, or skipped when six levels exist, before the
			// one-second pause.
			yield return StartCoroutine(GenerujPoziom1());
			 
            yield return new WaitForSeconds(1);
			// Removal and teardown run as separate coroutines, so they overlap later passes
			// instead of delaying them.
			if (automatycznieUsuwajPoziomy) StartCoroutine(AutomatycznieUsuwajPoziomy());
			if(Gracz1Stat.bos==4 && pierwszeNiszczenieTerenuBosa) StartCoroutine(NiszczPoziomyBosa());
        }
    }
	
	/// <summary>
	/// Removes the oldest level 1.3 seconds later; nothing is removed once poziom reaches 69.
	/// </summary>
	public virtual IEnumerator  AutomatycznieUsuwajPoziomy (){
		if(poziom<69){
			yield return new WaitForSeconds(1.3f);
			UsunPoziom();
		}
    }
	/// <summary>
	/// Clears the flag first so a later pass cannot start it again, then removes the seven oldest
	/// levels half a second apart; each UsunPoziom call expects at least one level left.
	/// </summary>
	public virtual IEnumerator  NiszczPoziomyBosa (){
		pierwszeNiszczenieTerenuBosa=false;
		for(int i=0; i<7; i++){
			UsunPoziom();
		    yield return new WaitForSeconds(0.5f);
		}
    }
	
	   
	/// <summary>
	/// Destroys and unlists the oldest level; the list must not be empty, since index 0 is read
	/// directly.
	/// </summary>
	public virtual void  UsunPoziom (){
		 
		 
		Object.DestroyObject(listaPoziomow[0]);
		 
		listaPoziomow.Remove(listaPoziomow[0]);
		 
		 
    }
	/// <summary>
	/// Only unlists the given level and leaves the object alive; a level not in the list is
	/// ignored, as List.Remove then returns false.
	/// </summary>
	public virtual void  UsunPoziom (GameObject go){

		listaPoziomow.Remove(go);
    }
	
	
	/// <summary>
	/// The one-second wait before setting zmieniajKolor gives an older loop, which sleeps 0.4 s
	/// between checks, time to see the false flag set by ZmienKolorMgly and exit.
	/// </summary>
	public virtual IEnumerator  LerpColor (Color32 col1, Color32 col2){
		
        yield return new WaitForSeconds((1));
		zmieniajKolor=true;
        float t=0;
		
        // With czasZmianyMgly 5, rate is 0.6 and each step adds 0.24 to t: 0.24, 0.48, 0.72, 0.96,
        // 1.2, so five steps 0.4 s apart; Color.Lerp clamps t, so the last step lands exactly on
        // col2.
        float rate=(1.0f/czasZmianyMgly)+0.4f;
        while((t<1)&&(zmieniajKolor)){
            t+= (0.4f) * (rate);
            var kolor=Color.Lerp(col1,col2,t);
            odciecie.color=kolor;

            // Background materials take only the RGB and keep their own alpha, while the cutoff
            // material, camera background and fog get the full color.
            Color buffTla=kolorTla.color;
            buffTla.r=kolor.r;
            buffTla.g=kolor.g;
            buffTla.b=kolor.b;
            kolorTla.color=buffTla;
            Color buffNastepne=kolorTlaNastepne.color;
            buffNastepne.r=kolor.r;
            buffNastepne.g=kolor.g;
            buffNastepne.b=kolor.b;
            kolorTlaNastepne.color=buffNastepne;
               
			kamera.backgroundColor=kolor;
 			RenderSettings.fogColor=kolor;
            yield return new WaitForSeconds(0.4f);
        }
    }
	 
	/// <summary>
	/// Looks nrPoziomu up in MglaNumery and fades from the current cutoff color to the matching
	/// MglaKolory entry; only the first match is used, and no match leaves the colors unchanged.
	/// </summary>
	public virtual void  ZmienKolorMgly (int nrPoziomu){
		 
        for(int i=0;i<MglaNumery.Length; i++){
		    if(nrPoziomu==MglaNumery[i]){
			    zmieniajKolor=false;
				StartCoroutine(LerpColor(odciecie.color,MglaKolory[i]));
				break;
            }        
        }
    }
	 
	/// <summary>
	/// Advances the current set one step along the fixed chain puste, 1trawa1–4, 2piasek1–4,
	/// 3kamien1–4, 5drewno1–4, 6bruk1–4, 7metal1–4, loading iloscLayerow from the matching count
	/// field.
	/// </summary>
	public virtual int  UstawAktualnyTypTerenu (){
		
		 
		
		   if(listaPrefTeren==listaPrefTeren_puste){
		      iloscLayerow=iloscLayerow_1trawa1;
	          listaPrefTeren=listaPrefTeren_1trawa1;
        }else if (listaPrefTeren==listaPrefTeren_1trawa1){
		      iloscLayerow=iloscLayerow_1trawa2;
	          listaPrefTeren=listaPrefTeren_1trawa2;
        }else if (listaPrefTeren==listaPrefTeren_1trawa2){
		      iloscLayerow=iloscLayerow_1trawa3;
	          listaPrefTeren=listaPrefTeren_1trawa3;
        }else if (listaPrefTeren==listaPrefTeren_1trawa3){
		      iloscLayerow=iloscLayerow_1trawa4;
	          listaPrefTeren=listaPrefTeren_1trawa4;
        }else if (listaPrefTeren==listaPrefTeren_1trawa4){
		      iloscLayerow=iloscLayerow_2piasek1;
			  listaPrefTeren=listaPrefTeren_2piasek1;
        }else if(listaPrefTeren==listaPrefTeren_2piasek1){
		      iloscLayerow=iloscLayerow_2piasek2;
	          listaPrefTeren=listaPrefTeren_2piasek2;
        }else if(listaPrefTeren==listaPrefTeren_2piasek2){
		      iloscLayerow=iloscLayerow_2piasek3;
	          listaPrefTeren=listaPrefTeren_2piasek3;
        }else if(listaPrefTeren==listaPrefTeren_2piasek3){
		      iloscLayerow=iloscLayerow_2piasek4;
			  listaPrefTeren=listaPrefTeren_2piasek4;
        }else if(listaPrefTeren==listaPrefTeren_2piasek4){
		      iloscLayerow=iloscLayerow_3kamien1;
			  listaPrefTeren=listaPrefTeren_3kamien1;
        }else if(listaPrefTeren==listaPrefTeren_3kamien1){
		      iloscLayerow=iloscLayerow_3kamien2;
	          listaPrefTeren=listaPrefTeren_3kamien2;
        }else if(listaPrefTeren==listaPrefTeren_3kamien2){
		      iloscLayerow=iloscLayerow_3kamien3;
	          listaPrefTeren=listaPrefTeren_3kamien3;
        }else if(listaPrefTeren==listaPrefTeren_3kamien3){
		      iloscLayerow=iloscLayerow_3kamien4;
			  listaPrefTeren=listaPrefTeren_3kamien4;
        }else if(listaPrefTeren==listaPrefTeren_3kamien4){
		      iloscLayerow=iloscLayerow_5drewno1;
			  listaPrefTeren=listaPrefTeren_5drewno1;
        }else if(listaPrefTeren==listaPrefTeren_5drewno1){
		      iloscLayerow=iloscLayerow_5drewno2;
	          listaPrefTeren=listaPrefTeren_5drewno2;
        }else if(listaPrefTeren==listaPrefTeren_5drewno2){
		      iloscLayerow=iloscLayerow_5drewno3;
	          listaPrefTeren=listaPrefTeren_5drewno3;
        }else if(listaPrefTeren==listaPrefTeren_5drewno3){
		      iloscLayerow=iloscLayerow_5drewno4;
			  listaPrefTeren=listaPrefTeren_5drewno4;
        }else if(listaPrefTeren==listaPrefTeren_5drewno4){
		      iloscLayerow=iloscLayerow_6bruk1;
			  listaPrefTeren=listaPrefTeren_6bruk1;
        }else if(listaPrefTeren==listaPrefTeren_6bruk1){
		      iloscLayerow=iloscLayerow_6bruk2;
	          listaPrefTeren=listaPrefTeren_6bruk2;
        }else if(listaPrefTeren==listaPrefTeren_6bruk2){
		      iloscLayerow=iloscLayerow_6bruk3;
	          listaPrefTeren=listaPrefTeren_6bruk3;
        }else if(listaPrefTeren==listaPrefTeren_6bruk3){
		      iloscLayerow=iloscLayerow_6bruk4;
			  listaPrefTeren=listaPrefTeren_6bruk4;
        }else if(listaPrefTeren==listaPrefTeren_6bruk4){
		      iloscLayerow=iloscLayerow_7metal1;
			  listaPrefTeren=listaPrefTeren_7metal1;
        }else if(listaPrefTeren==listaPrefTeren_7metal1){
		      iloscLayerow=iloscLayerow_7metal2;
	          listaPrefTeren=listaPrefTeren_7metal2;
        }else if(listaPrefTeren==listaPrefTeren_7metal2){
		      iloscLayerow=iloscLayerow_7metal3;
	          listaPrefTeren=listaPrefTeren_7metal3;
        }else if(listaPrefTeren==listaPrefTeren_7metal3){
		      iloscLayerow=iloscLayerow_7metal4;
			  listaPrefTeren=listaPrefTeren_7metal4;
		}else if(listaPrefTeren==listaPrefTeren_7metal4){
			if(Gracz1Stat.bos==4){
				iloscLayerow=iloscLayerow_1trawa1;
				listaPrefTeren=listaPrefTeren_1trawa1;
			}
			else
			    return 0;
		}
		return 1;
    }
	 
	/// <summary>
	/// Reports each level's hex count to the GUI by list index, one entry per frame; index 0 also
	/// sets the GUI's current level name, which is the level number.
	/// </summary>
	public virtual IEnumerator  SprawdzWszystkiePoziomy (){
		for(int i=0; i<listaPoziomow.Count; i++){
			// Comparing to false uses UnityEngine.Object's bool conversion, which catches a
			// destroyed or null level; it reports 0, is removed, and i is stepped back so the
			// entry that slid into slot i is checked next.
			if(listaPoziomow[i]==false){
				((GUI_procentHexow)GUI_procentHexowGO.GetComponent(typeof(GUI_procentHexow))).UzupelnijListe(i,0);
				listaPoziomow.RemoveAt(i--);
			}else{
				
				int ileHexow=((poziom_procentHexow)(listaPoziomow[i].GetComponent(typeof(poziom_procentHexow)))).IloscHexow();
				((GUI_procentHexow)GUI_procentHexowGO.GetComponent(typeof(GUI_procentHexow))).UzupelnijListe(i,ileHexow);
				if(i==0)
				    ((GUI_procentHexow)GUI_procentHexowGO.GetComponent(typeof(GUI_procentHexow))).aktualnyPoziom=listaPoziomow[i].name;
			}
			yield return null;
		}
    }
	 
	/// <summary>
	/// Builds one 12 by 12 level as a parent object holding the tiles, one tile height below the
	/// last, unless six levels already exist.
	/// </summary>
	public virtual IEnumerator  GenerujPoziom1 (){
		
		// Not awaited: StartCoroutine runs the check only up to its first yield, so just index 0
		// is handled before the count test below.
		StartCoroutine(SprawdzWszystkiePoziomy());
		if(listaPoziomow.Count>=6)yield break;
		
	    // UstawAktualnyTypTerenu is called for its side effect; yielding its int result only
	    // delays one frame.
	    if(iloscLayerow<=0)
		    yield return  UstawAktualnyTypTerenu();
		
		iloscLayerow--;
		// Fog fades are keyed five levels back: an MglaNumery entry of 10 triggers while level 15
		// is built.
		ZmienKolorMgly(poziom-5);
		ostatniaWysokosc-=wysokoscKafla;
		// Levels sit one tile height apart: level 1 at -1.5748, level 2 at -2.3622, and so on, as
		// ostatniaWysokoscTerenu drops by 0.7874 at the end.
		Gracz1Stat.wysokoscTerenu=ostatniaWysokoscTerenu-wysokoscKafla;
		int wielkosc;
		int wielkosc2;
		wielkosc=12;
		wielkosc2=12;
		GameObject go = (GameObject)Instantiate(prefPoziom, new Vector3(0,Gracz1Stat.wysokoscTerenu,0), Quaternion.identity);
		polozeniePoziomu=go.transform.position;
		go.name=""+poziom;		
		// Counts odd rows reached so far (1 at row 1, still 1 at row 2, 2 at row 3) and is
		// subtracted from j on odd rows only.
		int prostowacz=0;
		for(int i=0; i<wielkosc;i++){
			if(i%2!=0) prostowacz++;
			for(int j=0;j<wielkosc2;j++){
				// Each cell is filled 9 times in 10: Random.Range(0,10) gives 0 to 9, and 3 leaves
				// a gap.
				if(Random.Range(0,10)!=3){
				int wysokosc;
				float wysokoscJ;
				if(i%2==0){
					wysokosc = 0;
					wysokoscJ = 0;
				}
				else{
					wysokosc = 1 ;
					wysokoscJ = 1.663f ;
				}
			    prefTeren=listaPrefTeren[Random.Range(0,listaPrefTeren.Count)];
				// A roll below 5 swaps the picked prefab for one from the pool tied to the current
				// set; listaPrefTeren_puste has no pool and keeps its pick.
				int lasowaWody =Random.Range(0,100);
				if(lasowaWody<5)
				if( listaPrefTeren==listaPrefTeren_1trawa1|| listaPrefTeren==listaPrefTeren_1trawa2|| 
				    listaPrefTeren==listaPrefTeren_1trawa3|| listaPrefTeren==listaPrefTeren_1trawa4)
					prefTeren=listaPrefTeren_woda[Random.Range(0,listaPrefTeren_woda.Count)];
					else if( listaPrefTeren==listaPrefTeren_2piasek1|| listaPrefTeren==listaPrefTeren_2piasek2|| 
				    listaPrefTeren==listaPrefTeren_2piasek3|| listaPrefTeren==listaPrefTeren_2piasek4)
					prefTeren=listaPrefTeren_woda[Random.Range(0,listaPrefTeren_woda.Count)];
					else if( listaPrefTeren==listaPrefTeren_3kamien1|| listaPrefTeren==listaPrefTeren_3kamien2|| 
				    listaPrefTeren==listaPrefTeren_3kamien3)
					prefTeren=listaPrefTeren_woda[Random.Range(0,listaPrefTeren_woda.Count)];
					else if( listaPrefTeren==listaPrefTeren_5drewno1|| listaPrefTeren==listaPrefTeren_5drewno2|| listaPrefTeren==listaPrefTeren_5drewno3|| listaPrefTeren==listaPrefTeren_5drewno4    || listaPrefTeren==listaPrefTeren_3kamien4    || listaPrefTeren==listaPrefTeren_6bruk1 )
					prefTeren=listaPrefTeren_szmata[Random.Range(0,listaPrefTeren_szmata.Count)];
					else if( listaPrefTeren==listaPrefTeren_6bruk2|| listaPrefTeren==listaPrefTeren_6bruk3|| 
				    listaPrefTeren==listaPrefTeren_6bruk4)
					prefTeren=listaPrefTeren_brukPekniety[Random.Range(0,listaPrefTeren_brukPekniety.Count)];
					else if( listaPrefTeren==listaPrefTeren_7metal1|| listaPrefTeren==listaPrefTeren_7metal2|| 
				    listaPrefTeren==listaPrefTeren_7metal3|| listaPrefTeren==listaPrefTeren_7metal4)
					prefTeren=listaPrefTeren_kratka[Random.Range(0,listaPrefTeren_kratka.Count)];
				
					// Tiles are spawned 3 to 6 units below the level's height.
					float jakNisko=Random.Range(3f,6f); 
				
				
				// Even rows reduce to x = -1.2175j - 1.054399i and z = 1.2175j - 1.054399i; odd
				// rows give x = -1.2175(j - prostowacz) - 1.6631521i and z = 1.2175(j -
				// prostowacz) - 0.445644i. For i=1, j=0: x ≈ -0.4457, z ≈ -1.6631.
				GameObject hex = (GameObject)Instantiate(prefTeren, new Vector3(-1.2175f*(j-prostowacz*wysokosc) -1.6631521f * i * wysokosc+(wysokosc-1)*1.054399f*(i),Gracz1Stat.wysokoscTerenu-jakNisko,1.2175f*(j-prostowacz*wysokosc)-0.445644f * i * wysokosc + (wysokosc-1)*1.054399f*(i)), Quaternion.identity);
				
				// The _i.j suffix records each tile's grid cell in its name.
				hex.name=hex.name+"_i"+i+".j"+j;
				((zycieTilesa)hex.GetComponent(typeof(zycieTilesa))).UstawZycie(poziom);
				hex.transform.parent=go.transform;
				// Random yaw of 15, 75, 135, 195, 255 or 315 degrees, since Random.Range(0,6)
				// gives 0 to 5.
				int kat= Random.Range(0,6)*(60)+15;
						
				Vector3 na =hex.transform.localEulerAngles;
				na.y=kat;
				hex.transform.localEulerAngles=na;
				}
				
			}
			
		}
		 	
	   
		((spawn1)GetComponent(typeof(spawn1))).DodajDoListaPoziomow(go);
		
    	// The counter advances only when a level is actually built, and GraczStats.hexLayer is set
    	// to match it.
    	poziom++;
		GraczStats.hexLayer=poziom;
		ostatniaWysokoscTerenu-=wysokoscKafla;
	
	}
	
	/// <summary>
	/// Waits for the full level check first, which drops destroyed entries, then removes the ile
	/// oldest levels 0.3 s apart; ile must not exceed the number of levels left.
	/// </summary>
	public virtual IEnumerator  ZniszczPoziomy (int ile){
		yield return StartCoroutine(SprawdzWszystkiePoziomy());
		 
		for(int i=0;i<ile;i++){
		UsunPoziom();
		    yield return new WaitForSeconds(0.3f);
		}
		   
	}
	
	public virtual void  Main (){
	}
}
