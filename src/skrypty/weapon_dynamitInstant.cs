/*
 * Aims and throws dynamite. The ray aiming, the 666 sentinel and the cel marker work the same way
 * as the bomb thrower. Fire1 throws only when dynamit_gotowy is set, dynamit_laduje is clear and
 * the player is alive, with goNieRzucaj able to swallow one click. A click when throwing is not
 * allowed plays the empty sound. Strzelaj spends one charge, marks the weapon as reloading with
 * the long cooldown timer and spawns the dynamite prefab at the player.
 */
using UnityEngine;

[System.Serializable] public class weapon_dynamitInstant : MonoBehaviour
{
		public GameObject dynamit;
	public GameObject celownik;
	public GameObject cel;
	public Camera kamera;
	public Vector3 p;
	public Transform player;
	public GameObject AmmoDynamit;
	public AudioClip audio_rzut;
	public AudioSource audio_rzutDynamituAS;
	public AudioClip audio_pusty;
	public AudioSource audio_pustyAS;
	private _quest __quest;		
	public int xLewa=357;
	public int xPrawa=411;
	public int yDol=453;
	public LayerMask maska=26880;

    public virtual  void Start ()
	{
		// Each new instance starts ready and not reloading, whatever those shared statics held
		// before.
		Gracz1Stat.dynamit_laduje = false;
		Gracz1Stat.dynamit_gotowy = true;
		
		
		__quest = ((_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest)));
		kamera = GameObject.FindWithTag( "MainCamera" ).camera;
		player = GameObject.FindWithTag( "Player" ).transform;
		xLewa = Screen.width/2+37;
		xPrawa = Screen.width/2+91;
		yDol = Screen.height-27;
	}
	
    public virtual  void Awake ()
	{
	}
	
    public virtual  void Update ()
	{
		
        if(Time.timeScale==0)
        {
            return;
        }
        
		p = GetPlacementPoint(Input.mousePosition.x, Input.mousePosition.y);
		// On a ray miss the method returns before the click checks, so not even the empty sound
		// plays.
		if (p == new Vector3(666, 666, 666))
			return;

		cel.transform.position = p;
		var wysokoscCelu = cel.transform.position.y + 0.1f;
		var pozycjaCelu = cel.transform.position;
		pozycjaCelu.y = wysokoscCelu;
		cel.transform.position = pozycjaCelu;
		

		
		if (Input.GetButtonDown("Fire1")
		 && Gracz1Stat.dynamit_gotowy 
		 && Gracz1Stat.zyje 
		 && !Gracz1Stat.dynamit_laduje
		)
		{
				if(Gracz1Stat.goNieRzucaj)
					Gracz1Stat.goNieRzucaj = false;
					else
			Strzelaj();			
		}
		else
		{
			// This branch runs only when the throw conditions fail; a click swallowed by
			// goNieRzucaj does not reach it.
			if(Input.GetButtonDown("Fire1"))
			{
			audio_pustyAS.PlayOneShot(audio_pusty);
			}
		}

			

	}
	
    public virtual  void Strzelaj ()
	{
		if (p == new Vector3(666, 666, 666))
			return;
		
		
		audio_rzutDynamituAS.PlayOneShot(audio_rzut);
		
		// Quest progress counts only when q10 is nonzero and ends in 1; for example 11 counts and
		// 12 does not.
		if(_questStat.q10 != 0 )
			if(_questStat.q10 % 10 == 1)
			__quest.q10_dodaj();		 
				
		
		Gracz1Stat.dynamit_iloscStrzalowPozostalo -- ;
		
			Gracz1Stat.dynamit_gotowy = false;
			Gracz1Stat.dynamit_laduje = true;
			Gracz1Stat.dynamit_cooldownDuzy_timer = Gracz1Stat.dynamit_cooldownDuzy;
		
		// The dynamite spawns 0.2 above the player, not at the aimed point p.
		Object.Instantiate(dynamit, player.position + new Vector3(0, 0.2f, 0), transform.rotation);
		
		Gracz1Stat.dynamit_cooldown_timer = 0;
		Gracz1Stat.dynamit_cooldown_ready = false;
	}

		
    public virtual  Vector3 GetPlacementPoint (float x,  float y )
	{
		var screenPoint = new Vector3(x,y,0);
		var ray = Camera.main.ScreenPointToRay(screenPoint);
		
		var hit = new RaycastHit();
		if (!Physics.Raycast(kamera.transform.position, ray.direction, out hit, Mathf.Infinity,maska))
			return new Vector3(666, 666, 666);
		
		return hit.point;
	}
	
}
